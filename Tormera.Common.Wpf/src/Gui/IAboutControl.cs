namespace Tormera.Common.Gui
{
    /// <summary>The about panel: the add-ins loaded and the acknowledgements.</summary>
    public interface IAboutControl
    {
        void AddAddIn(string name, string version);

        void AddThirdPartyReference(IThirdPartyReference reference);
    }
}
