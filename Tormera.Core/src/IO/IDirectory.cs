/*
 * A folder that can be tested and listed. Both listings take a wildcard filter, "*" by default,
 * and look in the folder itself unless given Recursive.
 */
using System.Collections.Generic;

namespace Tormera.Core.IO
{
    public interface IDirectory
    {
        DirectoryPath Path { get; }

        bool Exists { get; }

        IEnumerable<IDirectory> GetDirectories(string filter = "*", SearchScope scope = SearchScope.Current);

        IEnumerable<IFile> GetFiles(string filter = "*", SearchScope scope = SearchScope.Current);
    }
}
