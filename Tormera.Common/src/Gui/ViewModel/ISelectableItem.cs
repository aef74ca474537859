namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>An entry of a list the user may tick.</summary>
    public interface ISelectableItem
    {
        bool Selected { get; set; }

        object Item { get; }
    }
}
