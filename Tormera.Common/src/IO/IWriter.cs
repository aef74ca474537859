namespace Tormera.Common.IO
{
    /// <summary>
    /// Somewhere that lines of text are written to.
    /// </summary>
    public interface IWriter
    {
        void WriteLine(string line);

        void Flush();
    }
}
