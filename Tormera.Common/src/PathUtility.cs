using System.Collections.Generic;
using System.IO;

namespace Tormera.Common
{
    /// <summary>
    /// Path helpers. The suite writes relative paths the Windows way (".\Output\X"); they are
    /// read here with the separators of this platform.
    /// </summary>
    public class PathUtility : IPathUtility
    {
        public IEnumerable<string> EnumerateFiles(string path, string searchPattern, SearchOption searchOption)
        {
            return Directory.EnumerateFiles(ToNativeSeparators(path), searchPattern, searchOption);
        }

        /// <summary>
        /// Creates the folder of <paramref name="fileName"/> when it does not exist.
        /// </summary>
        public void IfNecessaryCreateDirectoryFromFilename(string fileName)
        {
            var folder = Path.GetDirectoryName(Path.GetFullPath(ToNativeSeparators(fileName)));
            if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
        }

        /// <summary>
        /// The path with the directory separators of this platform.
        /// </summary>
        public static string ToNativeSeparators(string path)
        {
            return path?.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// The absolute path of <paramref name="path"/>: itself when rooted, else taken relative
        /// to <paramref name="baseFolder"/>.
        /// </summary>
        public static string Combine(string baseFolder, string path)
        {
            var nativePath = ToNativeSeparators(path);
            if (Path.IsPathRooted(nativePath) || string.IsNullOrEmpty(baseFolder))
            {
                return Path.GetFullPath(nativePath);
            }

            return Path.GetFullPath(Path.Combine(ToNativeSeparators(baseFolder), nativePath));
        }
    }
}
