namespace Tormera.Core.IO
{
    /// <summary>
    /// The path of a folder.
    /// </summary>
    public sealed class DirectoryPath : PathBase
    {
        public DirectoryPath(string path)
            : base(path)
        {
        }

        /// <summary>
        /// This folder and a relative folder below it; a rooted folder stands for itself.
        /// </summary>
        public DirectoryPath Combine(DirectoryPath path)
        {
            return path.IsRelative ? new DirectoryPath(FullPath + "/" + path.FullPath) : path;
        }

        /// <summary>
        /// The file at the relative path below this folder; a rooted file path stands for itself.
        /// </summary>
        public FilePath CombineWithFilePath(FilePath path)
        {
            return path.IsRelative ? new FilePath(FullPath + "/" + path.FullPath) : path;
        }

        /// <summary>
        /// The same folder with its "." and ".." segments resolved.
        /// </summary>
        public DirectoryPath Collapse()
        {
            return new DirectoryPath(Collapse(FullPath));
        }

        /// <summary>
        /// This folder, taken relative to <paramref name="basePath"/> when it is relative.
        /// </summary>
        public DirectoryPath MakeAbsolute(DirectoryPath basePath)
        {
            return IsRelative ? basePath.Combine(this).Collapse() : this;
        }

        /// <summary>
        /// The name of the folder (its last segment).
        /// </summary>
        public string GetDirectoryName()
        {
            var segments = Segments;
            return segments.Length == 0 ? FullPath : segments[segments.Length - 1];
        }

        public static implicit operator DirectoryPath(string path)
        {
            return path == null ? null : new DirectoryPath(path);
        }
    }
}
