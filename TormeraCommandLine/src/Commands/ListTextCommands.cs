/*
 * Prints each command-table entry, sorted by key, straight to the console. An entry whose key
 * matches its command's name, ignoring case, shows the description; any other key is shown as an
 * alias, such as "exit" for quit.
 */
namespace TormeraCommandLine.Commands
{
	using System;

	using Tormera.Common;
	using Tormera.Common.Commands;

	using StructureMap;

	internal class ListTextCommands : TextCommandBase
	{
		private readonly IContainer _container;

		public ListTextCommands(IContainer container) : base("list-commands")
		{
			_container = container;
		}

		protected override void InternalProcess(Tormera.Common.IContext context, ICommandProcessor processor)
		{
			var commands = _container.GetInstance<AvailableTextCommands>();
			foreach (var command in commands)
			{
				ITextCommand instance = command.Value;
				if (string.Equals(command.Key, instance.Name, StringComparison.OrdinalIgnoreCase))
				{
					Console.WriteLine("{0,20} {1}", instance.Name, instance.Description);
					continue;
				}

				Console.WriteLine("{0,20} An alias for {1}", command.Key, instance.Name);
			}
		}
	}
}
