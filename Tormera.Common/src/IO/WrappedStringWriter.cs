using System;
using System.Collections.Generic;
using System.IO;

namespace Tormera.Common.IO
{
    /// <summary>
    /// A writer over a <see cref="StringWriter"/>: what is written stays in memory and is read back
    /// as lines.
    /// </summary>
    public class WrappedStringWriter : IWriter
    {
        private readonly StringWriter _writer = new StringWriter();

        /// <summary>The lines written so far.</summary>
        public IEnumerable<string> Lines
        {
            get
            {
                var lines = new List<string>(_writer.ToString().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None));
                lines.RemoveAt(lines.Count - 1);
                return lines;
            }
        }

        public void WriteLine(string line)
        {
            _writer.WriteLine(line);
        }

        public void Flush()
        {
            _writer.Flush();
        }
    }
}
