/*
 * The support tool that the Viper front end's Help › Create support archive starts: fills the
 * support tool's view model from the arguments (the folder the archive goes to, its largest size,
 * which logs go in; the data folder stays as the view model takes it, from GaltetiaDataFolder) and
 * builds the archive. Started with no arguments, as the front end starts it, it asks for those
 * values on its console, one line each.
 * Usage: SupportTool <target folder> [--size <megabytes>] [--scheduler]
 */
using System;
using CommandLine;
using Tormera.SupportTool.Resources;
using Tormera.SupportTool.ViewModel;

namespace Tormera.SupportTool
{
    internal class SupportToolArguments
    {
        public const long DefaultSize = 4290L;

        [Value(0, MetaName = "target folder", Required = true, HelpText = "The folder the support archive is written to.")]
        public string TargetFolder { get; set; }

        [Option('s', "size", Default = DefaultSize, HelpText = "The largest archive size, in megabytes.")]
        public long Size { get; set; }

        [Option("scheduler", HelpText = "Puts the scheduler's logs into the archive.")]
        public bool SchedulerLogs { get; set; }
    }

    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                return AskArguments() is SupportToolArguments answers ? CreateArchive(answers) : 1;
            }

            return Parser.Default.ParseArguments<SupportToolArguments>(args).MapResult(CreateArchive, errors => 1);
        }

        private static SupportToolArguments AskArguments()
        {
            Console.Write("Folder the support archive goes to: ");
            var arguments = new SupportToolArguments { TargetFolder = Console.ReadLine(), Size = SupportToolArguments.DefaultSize };
            if (string.IsNullOrWhiteSpace(arguments.TargetFolder))
            {
                Console.WriteLine("No folder given: no support archive is made.");
                return null;
            }

            Console.Write($"Largest archive size in MB [{arguments.Size}]: ");
            var size = Console.ReadLine();
            if (!string.IsNullOrWhiteSpace(size))
            {
                arguments.Size = long.Parse(size);
            }

            Console.Write("Put the scheduler's logs in the archive (y/n)? ");
            arguments.SchedulerLogs = Console.ReadLine()?.Trim().StartsWith("y", StringComparison.OrdinalIgnoreCase) == true;
            return arguments;
        }

        private static int CreateArchive(SupportToolArguments arguments)
        {
            new CreateCompressedFile().ProcessData(new SupportToolViewModel
            {
                SelectedPath = arguments.TargetFolder,
                FilesSize = arguments.Size,
                Logs_ScheduledTasks = arguments.SchedulerLogs,
            });
            return 0;
        }
    }
}
