namespace Tormera.Common.Gui
{
    /// <summary>A line of the about panel's acknowledgements.</summary>
    public interface IThirdPartyReference
    {
        string Name { get; }
    }
}
