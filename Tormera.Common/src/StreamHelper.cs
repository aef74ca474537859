/*
 * Opens files of this machine as streams.
 */
using System.IO;

namespace Tormera.Common
{
    public class StreamHelper : IStreamHelper
    {
        public Stream OpenFileReadOnly(string path)
        {
            return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
        }
    }
}
