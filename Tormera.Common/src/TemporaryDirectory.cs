/*
 * A new empty folder under the system's temporary folder, deleted with what it holds when
 * disposed.
 */
using System;
using System.IO;

namespace Tormera.Common
{
    public sealed class TemporaryDirectory : IDisposable
    {
        public TemporaryDirectory()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Tormera-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
        }

        public string Path { get; }

        public void Dispose()
        {
            try
            {
                if (Directory.Exists(Path))
                {
                    Directory.Delete(Path, true);
                }
            }
            catch (IOException)
            {
                // A file in it is still open; the system's temporary folder keeps it.
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
