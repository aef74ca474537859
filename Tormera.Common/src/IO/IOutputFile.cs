using System;

namespace Tormera.Common.IO
{
    /// <summary>
    /// A text file that is opened, written line by line, then closed.
    /// </summary>
    public interface IOutputFile : IWriter, IDisposable
    {
        /// <summary>Opens the file, adding to its end when <paramref name="append"/> is set, else replacing it.</summary>
        void Open(string path, bool append);

        void Close();
    }
}
