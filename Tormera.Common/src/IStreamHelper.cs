/*
 * Opens files as streams, so that callers can be given other streams in place of files.
 */
using System.IO;

namespace Tormera.Common
{
    public interface IStreamHelper
    {
        /// <summary>The file, opened for reading; others may read it meanwhile.</summary>
        Stream OpenFileReadOnly(string path);
    }
}
