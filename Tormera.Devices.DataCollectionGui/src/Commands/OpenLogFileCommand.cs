using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

using Tormera.Common;
using Tormera.Common.Commands;

using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class OpenLogFileCommand : WpfUiCommandBase<ExistingLogFilesViewModel>
    {
        /// <summary>
        /// Executes this command using the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter describing exactly what to do when executing this command.</param>
        protected override void ExecuteInternal(ExistingLogFilesViewModel parameter)
        {
            FileUtility fileUtility = new FileUtility();

            string path = fileUtility.GetAbsolutePath(Path.Combine(parameter.Site.LocalDataManager.DataFolder), StandardFolder.AppData) +
                string.Format(CultureInfo.CurrentCulture, "{0}Vehicle Monitor{1}{2}",
                Path.DirectorySeparatorChar, Path.DirectorySeparatorChar, parameter.LogFiles.SelectedItems.First().LogName);

            ProcessStartInfo info = new() { FileName = path, UseShellExecute = true };
            Process process = new() { StartInfo = info };
            _ = process.Start();
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        /// <value>The text.</value>
        public override string Text => Resources.OpenLogFile;

        /// <summary>
        /// Gets the tool tip.
        /// </summary>
        /// <value>The tool tip.</value>
        public override string ToolTip => Resources.OpenLogFile;
    }
}
