namespace Tormera.Common
{
    /// <summary>
    /// A command typed by name, followed by its data.
    /// </summary>
    public interface ITextCommand
    {
        string Name { get; }

        string Description { get; set; }

        /// <summary>Other names the command answers to.</summary>
        string[] Aliases { get; }

        /// <summary>Runs the command on the text that followed its name.</summary>
        void Process(string data, IContext context, ICommandProcessor processor);
    }
}
