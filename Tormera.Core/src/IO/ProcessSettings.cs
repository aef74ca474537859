namespace Tormera.Core.IO
{
    /// <summary>
    /// How a process is started.
    /// </summary>
    public class ProcessSettings
    {
        public ProcessArgumentBuilder Arguments { get; set; } = new ProcessArgumentBuilder();

        public DirectoryPath WorkingDirectory { get; set; }
    }
}
