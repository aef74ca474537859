namespace TormeraCommandLine.Commands
{
	using TormeraCommandLine;

	using Tormera.Common;
	using Tormera.Common.Services;

	using StructureMap;

	/// <summary>
	///   Registration for the interactive command line commands.
	/// </summary>
	public class CommandRegistry : Registry
	{
		private static void InitializeAvailableCommands(StructureMap.IContext context, AvailableTextCommands commands)
		{
			var allCommands = ObjectFactory.GetAllInstances<ITextCommand>();
			foreach (var command in allCommands)
			{
				commands[command.Name.ToLower()] = command;
				foreach (var alias in command.Aliases)
				{
					commands[alias.ToLower()] = command;
				}
			}
		}
	}
}
