namespace Tormera.Common
{
    /// <summary>Runs text commands and takes their output and errors.</summary>
    public interface ICommandProcessor
    {
        void DoCommand(string command);

        void AppendToOutput(string format, params object[] param);

        void AppendToError(string format, params object[] param);
    }
}
