/*
 * Runs one typed line at a time: the first word, lowercased, picks a command from the shared
 * command table, and the rest of the line is handed to that command as its data. Every command
 * runs against one in-memory context that lasts as long as the processor, so values set by one
 * command persist for later ones, and missing values are asked for on the console. Command output,
 * errors and status events all pass through one routine that logs at the matching level and writes
 * to the console in that level's colour.
 */
namespace TormeraCommandLine
{
	using System;
	using System.Collections.Generic;

	using log4net;

	using Tormera.Common;

	internal class CommandProcessor : ICommandProcessorInternal, ICommandProcessor
	{
		private static readonly ILog Logger = LogManager.GetLogger(typeof(CommandProcessor));

		/// <summary>
		/// Console colour for each status level. WriteUpdate looks levels up here and in
		/// LoggerCall, so a level missing from either table throws KeyNotFoundException.
		/// </summary>
		private static readonly Dictionary<StatusLevel, ConsoleColor> ColorForLevel = new Dictionary<StatusLevel, ConsoleColor>
		{
			{ StatusLevel.Debug, ConsoleColor.Green },
			{ StatusLevel.Error, ConsoleColor.Red },
			{ StatusLevel.Fatal, ConsoleColor.Red },
			{ StatusLevel.Info, ConsoleColor.Gray },
			{ StatusLevel.Warning, ConsoleColor.Yellow }
		};

		private static readonly Dictionary<StatusLevel, Action<string, object[]>> LoggerCall = new Dictionary<StatusLevel, Action<string, object[]>>
		{
			{ StatusLevel.Debug, (f, a) => Logger.DebugFormat(f, a) },
			{ StatusLevel.Error, (f, a) => Logger.ErrorFormat(f, a) },
			{ StatusLevel.Fatal, (f, a) => Logger.FatalFormat(f, a) },
			{ StatusLevel.Info, (f, a) => Logger.InfoFormat(f, a) },
			{ StatusLevel.Warning, (f, a) => Logger.WarnFormat(f, a) }
		};

		private readonly AvailableTextCommands _commands;
		private readonly SimpleMemoryContext _context;
		/// <summary>
		/// Starts true; the quit command sets it to false through ICommandProcessorInternal.
		/// </summary>
		private bool _active = true;

		public CommandProcessor(AvailableTextCommands commands)
		{
			_commands = commands;
			_context = new SimpleMemoryContext();
			_context.ValueNotFound += PromptForValue;
		}

		public bool Active
		{
			get
			{
				return _active;
			}

			set
			{
				_active = value;
			}
		}

		private static void PromptForValue(object sender, ValueNotFoundEventArgs e)
		{
			Console.WriteLine(Properties.Resources.PromptForProperty, e.Key);
			e.Value = Console.ReadLine();
			Logger.DebugFormat("Property {0} set to: {1}", e.Key, e.Value);
		}

		public void DoCommand(string command)
		{
			// Example: "get-property port" gives index 12, so the name is "get-property" and the
			// data is "port". With no space the index is -1, so the whole line is the name and the
			// data stays empty.
			int index = command.IndexOf(' ');
			string commandName = (index > 0) ? command.Substring(0, index) : command;
			commandName = commandName.ToLower();
			if (!_commands.ContainsKey(commandName))
			{
				Logger.DebugFormat("Unrecognized command: {0}", commandName);
				Console.WriteLine(Properties.Resources.Unrecognized_command, commandName);
				Console.WriteLine(Properties.Resources.UsageHint);
				return;
			}

			try
			{
				string data = string.Empty;
				if (index > 0)
				{
					data = command.Substring(index + 1);
				}

				var result = _commands[commandName];
				var statusReporter = result as IStatusProvider;
				if (statusReporter != null)
				{
					// The handler is added only for this run and removed in the finally block. A
					// command instance reused from the table therefore never gets a second
					// handler, even when Process throws.
					statusReporter.OnStatusUpdate += WriteStatusUpdateToConsole;
				}

				Logger.DebugFormat("Running {0} with data {1}", commandName, data);
				try
				{
					result.Process(data, _context, this);
				}
				finally
				{
					if (statusReporter != null)
					{
						statusReporter.OnStatusUpdate -= WriteStatusUpdateToConsole;
					}
				}
			}
			catch (Exception e)
			{
				Logger.Error("Error triggered during processing.", e);
				Console.WriteLine(e);
			}
		}

		public void AppendToOutput(string format, params object[] arg)
		{
			WriteUpdate(StatusLevel.Info, format, arg);
		}

		public void AppendToError(string format, params object[] arg)
		{
			WriteUpdate(StatusLevel.Error, format, arg);
		}

		private static void WriteStatusUpdateToConsole(object sender, StatusEventArgs e)
		{
			WriteUpdate(e.Level, "{0}", new object[] { e.Message });
		}

		private static void WriteUpdate(StatusLevel level, string format, object[] arg)
		{
			LoggerCall[level](format, arg);
			Console.ForegroundColor = ColorForLevel[level];
			Console.WriteLine(format, arg);
		}
	}
}
