/*
 * Implements IFileSystem over the local disk. GetFile and GetDirectory only wrap the path and
 * touch nothing until a member of the returned object is read. Each read converts the path to
 * native separators and asks System.IO, so results show the disk at that moment rather than when
 * the object was made.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Tormera.Core.IO
{
    /// <summary>
    /// The file system of this machine.
    /// </summary>
    public class FileSystem : IFileSystem
    {
        public IFile GetFile(FilePath path)
        {
            return new LocalFile(path);
        }

        public IDirectory GetDirectory(DirectoryPath path)
        {
            return new LocalDirectory(path);
        }

        private sealed class LocalFile : IFile
        {
            public LocalFile(FilePath path)
            {
                Path = path;
            }

            public FilePath Path { get; }

            public bool Exists => File.Exists(Path.ToOsNativeString());

            /// <summary>
            /// FileInfo.Length throws FileNotFoundException for a missing file, so callers read
            /// Exists first.
            /// </summary>
            public long Length => new FileInfo(Path.ToOsNativeString()).Length;
        }

        private sealed class LocalDirectory : IDirectory
        {
            public LocalDirectory(DirectoryPath path)
            {
                Path = path;
            }

            public DirectoryPath Path { get; }

            public bool Exists => Directory.Exists(Path.ToOsNativeString());

            public IEnumerable<IDirectory> GetDirectories(string filter = "*", SearchScope scope = SearchScope.Current)
            {
                // Enumeration is lazy. Each found path comes back with native separators and the
                // searched folder as prefix, and the DirectoryPath constructor turns it back into
                // '/' form.
                return Directory.EnumerateDirectories(Path.ToOsNativeString(), filter, ToSearchOption(scope))
                    .Select(d => (IDirectory)new LocalDirectory(new DirectoryPath(d)));
            }

            public IEnumerable<IFile> GetFiles(string filter = "*", SearchScope scope = SearchScope.Current)
            {
                return Directory.EnumerateFiles(Path.ToOsNativeString(), filter, ToSearchOption(scope))
                    .Select(f => (IFile)new LocalFile(new FilePath(f)));
            }

            private static SearchOption ToSearchOption(SearchScope scope)
            {
                // Any scope but Recursive, Current included, searches the top folder only.
                return scope == SearchScope.Recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            }
        }
    }
}
