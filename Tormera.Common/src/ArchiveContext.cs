/*
 * Stores archive entries as plain files in one folder. ArchiveFile copies a source file in under
 * the entry name, and RestoreFile copies it back to a target path. Both log the outcome and return
 * false, rather than throwing, when the file to copy is missing.
 */
using System.IO;
using log4net;

namespace Tormera.Common
{
    /// <summary>
    /// An archive kept in a folder: each entry is a copy of the archived file, named after the entry.
    /// </summary>
    public class ArchiveContext : IArchiveContext
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ArchiveContext));

        private readonly string _folder;

        public ArchiveContext(string folder)
        {
            _folder = folder;
        }

        public bool ArchiveFile(string entryName, string path)
        {
            if (!File.Exists(path))
            {
                Logger.WarnFormat("Unable to archive {0}: {1} does not exist.", entryName, path);
                return false;
            }

            // The folder is created on the first archive, so it need not exist when the context is
            // built; an entry of the same name is overwritten.
            Directory.CreateDirectory(_folder);
            File.Copy(path, Path.Combine(_folder, entryName), true);
            Logger.InfoFormat("Archived {0} as {1} in {2}.", path, entryName, _folder);
            return true;
        }

        public bool RestoreFile(string entryName, string path)
        {
            var entry = Path.Combine(_folder, entryName);
            if (!File.Exists(entry))
            {
                Logger.WarnFormat("Unable to restore {0}: the archive {1} holds no such entry.", path, _folder);
                return false;
            }

            // GetFullPath comes first so that a bare file name still yields a real folder to
            // create.
            var folder = Path.GetDirectoryName(Path.GetFullPath(path));
            Directory.CreateDirectory(folder);
            File.Copy(entry, path, true);
            Logger.InfoFormat("Restored {0} from {1} in {2}.", path, entryName, _folder);
            return true;
        }
    }
}
