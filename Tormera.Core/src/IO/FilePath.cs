/*
 * File paths in the shared '/' form, with the enclosing folder and dot-segment collapsing on top
 * of PathBase.
 */
namespace Tormera.Core.IO
{
    /// <summary>
    /// The path of a file.
    /// </summary>
    public sealed class FilePath : PathBase
    {
        public FilePath(string path)
            : base(path)
        {
        }

        public DirectoryPath GetDirectory()
        {
            // With no '/' the folder is "."; "/a.dat" gives "/"; "x/y/z.dat" gives "x/y".
            var index = FullPath.LastIndexOf('/');
            return new DirectoryPath(index < 0 ? "." : (index == 0 ? "/" : FullPath.Substring(0, index)));
        }

        public FilePath Collapse()
        {
            return new FilePath(Collapse(FullPath));
        }

        public static implicit operator FilePath(string path)
        {
            return path == null ? null : new FilePath(path);
        }
    }
}
