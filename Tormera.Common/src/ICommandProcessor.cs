namespace Tormera.Common
{
    /// <summary>
    /// Runs typed commands and shows what they report.
    /// </summary>
    public interface ICommandProcessor
    {
        /// <summary>Runs one command line: the command's name, then its data.</summary>
        void DoCommand(string command);

        void AppendToOutput(string format, params object[] arg);

        void AppendToError(string format, params object[] arg);
    }
}
