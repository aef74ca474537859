/*
 * Starts the program at a path under the given settings and returns its Process.
 */
using System.Diagnostics;

namespace Tormera.Core.IO
{
    /// <summary>
    /// Starts programs.
    /// </summary>
    public interface IProcessRunner
    {
        Process Start(FilePath filePath, ProcessSettings settings);
    }
}
