/*
 * The support tool that the Viper front end's Help › Create support archive starts: fills the
 * support tool's view model from the arguments (the folder the archive goes to, its largest size,
 * which logs go in; the data folder stays as the view model takes it, from GaltetiaDataFolder) and
 * builds the archive.
 * Usage: SupportTool <target folder> [--size <megabytes>] [--scheduler]
 */
using CommandLine;
using Tormera.SupportTool.Resources;
using Tormera.SupportTool.ViewModel;

namespace Tormera.SupportTool
{
    internal class SupportToolArguments
    {
        [Value(0, MetaName = "target folder", Required = true, HelpText = "The folder the support archive is written to.")]
        public string TargetFolder { get; set; }

        [Option('s', "size", Default = 4290L, HelpText = "The largest archive size, in megabytes.")]
        public long Size { get; set; }

        [Option("scheduler", HelpText = "Puts the scheduler's logs into the archive.")]
        public bool SchedulerLogs { get; set; }
    }

    internal static class Program
    {
        private static int Main(string[] args)
        {
            return Parser.Default.ParseArguments<SupportToolArguments>(args).MapResult(
                arguments =>
                {
                    new CreateCompressedFile().ProcessData(new SupportToolViewModel
                    {
                        SelectedPath = arguments.TargetFolder,
                        FilesSize = arguments.Size,
                        Logs_ScheduledTasks = arguments.SchedulerLogs,
                    });
                    return 0;
                },
                errors => 1);
        }
    }
}
