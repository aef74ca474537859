/*
 * Read-only processing template: numeric id, display name, configuration string and description
 * text.
 */
namespace Tormera.Core.FiniteStateMachine.Gui
{
    public interface IProcessingTemplate
    {
        long    TemplateId          { get; }
        string  DisplayName         { get; }
        string  ConfigurationString { get; }
        string  Description         { get; }
    }
}
