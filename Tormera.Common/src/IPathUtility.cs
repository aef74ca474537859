using System.Collections.Generic;
using System.IO;

namespace Tormera.Common
{
    /// <summary>
    /// The path helpers that are handed to their users (the investigator's folder analysis lists a folder's files through it).
    /// </summary>
    public interface IPathUtility
    {
        /// <summary>
        /// The files of <paramref name="path"/> whose names match <paramref name="searchPattern"/>.
        /// </summary>
        IEnumerable<string> EnumerateFiles(string path, string searchPattern, SearchOption searchOption);
    }
}
