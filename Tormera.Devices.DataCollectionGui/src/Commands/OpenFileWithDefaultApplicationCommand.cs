/*
 * Opens the given path through the operating system shell, so whatever application is associated
 * with the file type handles it.
 */
using Tormera.Common.Commands;
using System.Diagnostics;

namespace Tormera.Devices.DataCollectionGui.Commands;

public class OpenFileWithDefaultApplicationCommand : WpfUiCommandBase<string>
{
    protected override void ExecuteInternal(string parameter)
    {
        using Process p = new()
        {
            StartInfo = new ProcessStartInfo(parameter)
            {
                UseShellExecute = true
            }
        };

        // Disposing the Process object at method end only releases the handle; the launched
        // application keeps running.
        p.Start();
    }

    public override string Text => Tormera.Devices.DataCollectionGui.Properties.Resources.OpenFileWithDefaultApplicationCommand_Text;

    public override string ToolTip => Tormera.Devices.DataCollectionGui.Properties.Resources.OpenFileWithDefaultApplicationCommand_ToolTip;
}
