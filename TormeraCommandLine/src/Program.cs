/*
 * Runs a command processor from the console in a mode chosen by the number of arguments. With none
 * it prompts and reads commands interactively. With one it reads that file as commands, line by
 * line. With two or more it joins them into one command, then sends quit. Before that, it logs the
 * assembly details and every argument, runs the common startup, and resolves the processor from
 * ObjectFactory.
 */
namespace TormeraCommandLine
{
	using System;
	using System.IO;
	using System.Reflection;
	using System.Text;

	using log4net;

	using Tormera.Common;
	using Tormera.Common.Registration;
	using Tormera.Core;

	internal static class Program
	{
		private static void Main(string[] args)
		{
			var logger = LogManager.GetLogger(typeof(Program));
			Assembly.GetExecutingAssembly().DumpInformationToLogger(logger);

			int position = 1;
			foreach (var arg in args)
			{
				logger.DebugFormat("Argument {0}: {1}", position++, arg);
			}

			ConsoleHelper.CommonStartup(AppDomain.CurrentDomain, string.Empty, string.Empty, out var conditions);
			var commandProcessor = ObjectFactory.GetInstance<ICommandProcessorInternal>();

			switch (args.Length)
			{
				case 0:
					RunInteractive(commandProcessor);
					break;
				case 1:
					RunUsingCommandFile(args, commandProcessor);
					break;
				default:
					RunSingleCommand(args, commandProcessor);
					break;
			}
		}

		private static void RunSingleCommand(System.Collections.Generic.IEnumerable<string> args, ICommandProcessor processor)
		{
			var commands = new StringBuilder();
			foreach (var arg in args)
			{
				if (commands.Length > 0)
				{
					commands.Append(" ");
				}

				// An argument that is empty or holds a space is put in quotes, so the arguments
				// export and my file give the line export "my file".
				commands.AppendFormat((arg.Length == 0 || arg.IndexOf(' ') >= 0) ? "\"{0}\"" : "{0}", arg);
			}

			processor.DoCommand(commands.ToString());
			processor.DoCommand("quit");
		}

		private static void RunUsingCommandFile(string[] args, ICommandProcessorInternal processor)
		{
			using (var reader = new StreamReader(args[0]))
			{
				// Reading stops at end of file or once Active turns false, and any later lines are
				// left unread; the interactive loop below ends the same way on end of console
				// input.
				while (processor.Active)
				{
					var line = reader.ReadLine();
					if (line == null)
					{
						break;
					}

					processor.DoCommand(line);
				}
			}
		}

		private static void RunInteractive(ICommandProcessorInternal processor)
		{
			while (processor.Active)
			{
				Console.Write(Properties.Resources.PromptText);
				var command = Console.ReadLine();
				if (command == null)
				{
					break;
				}

				processor.DoCommand(command);
			}
		}
	}
}
