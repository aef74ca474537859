using System;
using System.IO;
using Tormera.Common;
using TormeraCommandLine;

namespace Tormera.Tests.CommandLine
{
    /// <summary>
    /// Runs typed commands through the command processor that the start-up registered, and hands
    /// back what they wrote to the console.
    /// </summary>
    internal static class CommandLineRunner
    {
        public static string Run(params string[] commands)
        {
            var processor = ObjectFactory.GetInstance<ICommandProcessorInternal>();
            var previous = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                foreach (var command in commands)
                {
                    processor.DoCommand(command);
                }
            }
            finally
            {
                Console.SetOut(previous);
            }

            return output.ToString();
        }
    }
}
