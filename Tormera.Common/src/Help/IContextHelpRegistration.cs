namespace Tormera.Common.Help
{
    /// <summary>An add-in's help topics for the screen locations it shows.</summary>
    public interface IContextHelpRegistration
    {
        void RegisterWith(IApplicationHelp help);
    }
}
