/*
 * Writes lines to a file through one StreamWriter at a time. Open closes any writer still open
 * first, and WriteLine needs Open to have run. Close and Dispose release the writer and clear the
 * field, so repeating them does nothing more.
 */
using System.IO;

namespace Tormera.Common.IO
{
    /// <summary>
    /// An output file written through a <see cref="StreamWriter"/>.
    /// </summary>
    public class StreamWriterOutputFile : IOutputFile
    {
        private StreamWriter _writer;

        public void Open(string path, bool append)
        {
            Close();
            _writer = new StreamWriter(path, append);
        }

        public void WriteLine(string line)
        {
            _writer.WriteLine(line);
        }

        public void Flush()
        {
            _writer?.Flush();
        }

        public void Close()
        {
            if (_writer != null)
            {
                _writer.Dispose();
                _writer = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
