namespace Tormera.Common
{
    /// <summary>
    /// Where one standard folder of the application is, and a way to move it.
    /// </summary>
    public abstract class FolderLookupBase
    {
        protected FolderLookupBase(StandardFolder folder)
        {
            Folder = folder;
        }

        public StandardFolder Folder { get; }

        public abstract string GetFolderPath();

        public abstract void SetFolderPath(string path);
    }
}
