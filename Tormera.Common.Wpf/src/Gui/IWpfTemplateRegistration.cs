namespace Tormera.Common.Gui
{
    /// <summary>An add-in's views, registered at start-up as the data templates of their view models.</summary>
    public interface IWpfTemplateRegistration
    {
        void Register(WpfTemplateManager templateManager);
    }
}
