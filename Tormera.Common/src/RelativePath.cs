using System.IO;

namespace Tormera.Common
{
    /// <summary>
    /// Resolves paths relative to the folder of a folder lookup.
    /// </summary>
    public class RelativePath
    {
        private readonly FolderLookupBase _folderLookup;

        public RelativePath(FolderLookupBase folderLookup)
        {
            _folderLookup = folderLookup;
        }

        public string GetAbsolutePath(string path)
        {
            return PathUtility.Combine(_folderLookup.GetFolderPath(), path);
        }
    }
}
