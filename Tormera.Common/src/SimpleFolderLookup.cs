using System;

namespace Tormera.Common
{
    /// <summary>
    /// A folder lookup that asks and tells the functions it is given.
    /// </summary>
    public class SimpleFolderLookup : FolderLookupBase
    {
        private readonly Func<string> _getFolder;
        private readonly Action<string> _setFolder;

        public SimpleFolderLookup(StandardFolder folder, Func<string> getFolder, Action<string> setFolder)
            : base(folder)
        {
            _getFolder = getFolder;
            _setFolder = setFolder;
        }

        public override string GetFolderPath()
        {
            return _getFolder();
        }

        public override void SetFolderPath(string path)
        {
            _setFolder(path);
        }
    }
}
