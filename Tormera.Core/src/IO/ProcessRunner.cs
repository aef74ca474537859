/*
 * Starts a program directly, without the shell, from a FilePath and optional ProcessSettings.
 */
using System.Diagnostics;

namespace Tormera.Core.IO
{
    public class ProcessRunner : IProcessRunner
    {
        public Process Start(FilePath filePath, ProcessSettings settings)
        {
            // Null settings or null arguments give an empty command line; the program path is
            // passed with native separators.
            var startInfo = new ProcessStartInfo(filePath.ToOsNativeString(), settings?.Arguments?.Render() ?? string.Empty)
            {
                UseShellExecute = false
            };
            // Without a working folder, the process starts in the current folder of this process.
            if (settings?.WorkingDirectory != null)
            {
                startInfo.WorkingDirectory = settings.WorkingDirectory.ToOsNativeString();
            }

            return Process.Start(startInfo);
        }
    }
}
