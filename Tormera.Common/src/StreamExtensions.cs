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

        /// <summary>Writes the whole content of the stream to the file, replacing any file of that name.</summary>
        public static void SaveStreamToFile(this MemoryStream stream, string path)
        {
            using (var file = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                stream.WriteTo(file);
            }
        }
    }
}
