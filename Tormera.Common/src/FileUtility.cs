using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Tormera.Common
{
    /// <summary>
    /// File and path operations; relative paths are taken relative to a standard folder of the
    /// lookup given (the application's lookup when none is).
    /// </summary>
    public class FileUtility : IFileUtility
    {
        private readonly IStandardFolderLookup _lookup;

        public FileUtility()
            : this(null)
        {
        }

        public FileUtility(IStandardFolderLookup lookup)
        {
            _lookup = lookup ?? StandardFolderLookup.GetApplicationFolderLookup();
        }

        public string GetAbsolutePath(string path, string baseFolder)
        {
            return PathUtility.Combine(baseFolder, path);
        }

        /// <summary>The absolute path of <paramref name="path"/>, taken relative to the Data folder.</summary>
        public string GetAbsolutePath(string path)
        {
            return GetAbsolutePath(path, StandardFolder.Data);
        }

        public string GetAbsolutePath(string path, StandardFolder folder)
        {
            return GetAbsolutePath(path, folder, _lookup);
        }

        public string GetAbsolutePath(string path, StandardFolder folder, IStandardFolderLookup lookup)
        {
            return PathUtility.Combine((lookup ?? _lookup).GetStandardFolderPath(folder), path);
        }

        /// <summary>
        /// The path relative to the standard folder (".\X\Y") when it lies inside it, else the
        /// absolute path.
        /// </summary>
        public string GetRelativePath(string path, StandardFolder folder)
        {
            var baseFolder = Path.GetFullPath(_lookup.GetStandardFolderPath(folder));
            var absolutePath = PathUtility.Combine(baseFolder, path);
            var relative = Path.GetRelativePath(baseFolder, absolutePath);
            if (relative == "." || relative.StartsWith("..", StringComparison.Ordinal) || Path.IsPathRooted(relative))
            {
                return relative == "." ? "." + Path.DirectorySeparatorChar : absolutePath;
            }

            return "." + Path.DirectorySeparatorChar + relative;
        }

        public bool Exists(string path)
        {
            var nativePath = PathUtility.ToNativeSeparators(path);
            return File.Exists(nativePath) || Directory.Exists(nativePath);
        }

        public void CopyFileCreatingFolderIfNecessary(string source, string destination, bool overwrite)
        {
            new PathUtility().IfNecessaryCreateDirectoryFromFilename(destination);
            File.Copy(PathUtility.ToNativeSeparators(source), PathUtility.ToNativeSeparators(destination), overwrite);
        }

        public void MoveFileCreatingFolderIfNecessary(string source, string destination)
        {
            new PathUtility().IfNecessaryCreateDirectoryFromFilename(destination);
            File.Move(PathUtility.ToNativeSeparators(source), PathUtility.ToNativeSeparators(destination));
        }

        /// <summary>
        /// The path itself when no file is there, else the first free "name (n).ext".
        /// </summary>
        public string GetUniquePath(string path)
        {
            var nativePath = PathUtility.ToNativeSeparators(path);
            var extension = Path.GetExtension(nativePath);
            return GetUniquePath(nativePath.Substring(0, nativePath.Length - extension.Length), extension);
        }

        /// <summary>
        /// <paramref name="prefix"/> + <paramref name="suffix"/> when no file is there, else the
        /// first free prefix + " (n)" + suffix.
        /// </summary>
        public string GetUniquePath(string prefix, string suffix)
        {
            var candidate = prefix + suffix;
            for (var index = 1; Exists(candidate); index++)
            {
                candidate = string.Format(CultureInfo.InvariantCulture, "{0} ({1}){2}", prefix, index, suffix);
            }

            return candidate;
        }

        public string ReplaceInvalidCharacters(string name)
        {
            var invalid = new HashSet<char>(Path.GetInvalidFileNameChars().Concat(new[] { '<', '>', ':', '"', '/', '\\', '|', '?', '*' }));
            return new string(name.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>
        /// The path shortened to at most <paramref name="length"/> characters by putting "..." in
        /// place of folders, keeping the file name.
        /// </summary>
        public string CompactPathToLength(string path, int length)
        {
            if (path == null || path.Length <= length)
            {
                return path;
            }

            var fileName = Path.GetFileName(path);
            var keep = length - fileName.Length - 4;
            if (keep <= 0)
            {
                return "..." + fileName.Substring(Math.Max(0, fileName.Length - (length - 3)));
            }

            return path.Substring(0, keep) + "..." + Path.DirectorySeparatorChar + fileName;
        }

        /// <summary>
        /// The files matching a specification that may hold wildcards in its file name
        /// ("C:\Data\*.bin", "*.bin"); a specification without wildcards stands for itself.
        /// </summary>
        public static IEnumerable<string> Glob(string specification, SearchOption searchOption)
        {
            var nativeSpecification = PathUtility.ToNativeSeparators(specification);
            var folder = Path.GetDirectoryName(nativeSpecification);
            var pattern = Path.GetFileName(nativeSpecification);
            if (string.IsNullOrEmpty(folder))
            {
                folder = Environment.CurrentDirectory;
            }

            if (pattern.IndexOfAny(new[] { '*', '?' }) < 0)
            {
                return File.Exists(nativeSpecification) ? new[] { Path.GetFullPath(nativeSpecification) } : Enumerable.Empty<string>();
            }

            return Directory.Exists(folder)
                ? Directory.EnumerateFiles(folder, pattern, searchOption)
                : Enumerable.Empty<string>();
        }
    }
}
