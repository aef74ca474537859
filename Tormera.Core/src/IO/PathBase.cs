/*
 * Normalizes any path text once in the constructor, so equality, hashing, segments and collapsing
 * all work on one '/'-separated form. Native separators come back only through ToOsNativeString.
 * Equality compares runtime type and text, and ignores case only on Windows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Tormera.Core.IO
{
    /// <summary>
    /// A path kept with '/' separators whatever the platform, so that the Windows-style paths of
    /// settings and plans (".\X\Y") work everywhere; <see cref="ToOsNativeString"/> gives it back
    /// with the separators of this platform.
    /// </summary>
    public abstract class PathBase : IEquatable<PathBase>
    {
        protected PathBase(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            // Worked example: " .\Data\Plans\ " becomes "./Data/Plans/" here, "./Data/Plans"
            // below, then "Data/Plans".
            FullPath = path.Replace('\\', '/').Trim();
            // A lone "/" and a drive root such as "C:/" keep their slash so they still name a
            // root; TrimEnd drops every trailing slash, so "a//" becomes "a".
            if (FullPath.Length > 1 && FullPath.EndsWith("/", StringComparison.Ordinal) && !FullPath.EndsWith(":/", StringComparison.Ordinal))
            {
                FullPath = FullPath.TrimEnd('/');
            }

            // Only one leading "./" is removed.
            if (FullPath.StartsWith("./", StringComparison.Ordinal))
            {
                FullPath = FullPath.Substring(2);
            }
        }

        public string FullPath { get; }

        /// <summary>
        /// The drive-letter test marks "C:/x" as rooted on every platform, where Path.IsPathRooted
        /// off Windows would call it relative.
        /// </summary>
        public bool IsRelative => !Path.IsPathRooted(ToOsNativeString()) && !(FullPath.Length > 1 && FullPath[1] == ':');

        public string[] Segments => FullPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

        public string ToOsNativeString()
        {
            return FullPath.Replace('/', Path.DirectorySeparatorChar);
        }

        public override string ToString()
        {
            return FullPath;
        }

        public bool Equals(PathBase other)
        {
            // Requires the same runtime type, so a FilePath and a DirectoryPath with the same text
            // are unequal.
            return other != null && other.GetType() == GetType() && string.Equals(FullPath, other.FullPath, Comparison);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as PathBase);
        }

        public override int GetHashCode()
        {
            return StringComparer.FromComparison(Comparison).GetHashCode(FullPath);
        }

        /// <summary>
        /// Shared by Equals and GetHashCode so that paths that compare equal also hash alike.
        /// </summary>
        protected static StringComparison Comparison => OperatingSystem.IsWindows() ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;

        /// <summary>
        /// Drops empty and "." segments, so "a//./b" becomes "a/b".
        /// </summary>
        protected static string Collapse(string path)
        {
            var rooted = path.StartsWith("/", StringComparison.Ordinal);
            var parts = new List<string>();
            foreach (var segment in path.Split('/'))
            {
                if (segment.Length == 0 || segment == ".")
                {
                    continue;
                }

                // ".." removes the previous segment unless there is none, it is itself "..", or it
                // is a drive such as "C:". "a/b/../../../c" keeps one "..", giving "../c".
                if (segment == ".." && parts.Count > 0 && parts.Last() != ".." && !parts.Last().EndsWith(":", StringComparison.Ordinal))
                {
                    parts.RemoveAt(parts.Count - 1);
                    continue;
                }

                parts.Add(segment);
            }

            var collapsed = string.Join("/", parts);
            // A relative path that collapses to nothing, such as "a/..", becomes ".".
            return rooted ? "/" + collapsed : (collapsed.Length == 0 ? "." : collapsed);
        }
    }
}
