using System.IO;

namespace Tormera.Common
{
    public static class StreamExtensions
    {
        /// <summary>The name of the file behind the stream, or null when it is not a file stream.</summary>
        public static string GetFileNameFromStreamIfAvailable(this Stream stream)
        {
            return (stream as FileStream)?.Name;
        }
    }
}
