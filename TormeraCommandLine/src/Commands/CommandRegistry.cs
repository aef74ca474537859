/*
 * Wires the interactive command line into StructureMap. The command table and the command
 * processor are singletons, and each text command is added as one of several ITextCommand
 * implementations. When the command table is first created, it is filled with every registered
 * command under its lowercased name and each lowercased alias. A few commands get specific
 * constructor dependencies, such as the data file loader used by the read-file command.
 */
namespace TormeraCommandLine.Commands
{
	using TormeraCommandLine;

	using DataCollection.Reporting.Abstractions;
	using DataCollection.Reporting.Abstractions.PRNFormat;

	using Tormera.Common;
	using Tormera.Common.Services;
	using Tormera.Devices.DataCollection.ADR.Loaders;

	using StructureMap;

	/// <summary>
	///   Registration for the interactive command line commands.
	/// </summary>
	public class CommandRegistry : Registry
	{
		public CommandRegistry()
		{
			For<AvailableTextCommands>().Singleton().Use<AvailableTextCommands>()
				.OnCreation("Fill the table of commands", InitializeAvailableCommands);
			For<ICommandProcessorInternal>().Singleton().Use<CommandProcessor>();
			For<IArchiveManager>().Use<ArchiveManager>();
			For<ITimeUpdate>().Singleton().Use<TimeUpdate>();

			For<ITextCommand>().Add<Archive>();
			For<ITextCommand>().Add<GetProperty>();
			For<ITextCommand>().Add<ListTextCommands>();
			For<ITextCommand>().Add<MigrateSettings>();
			For<ITextCommand>().Add<ModifyPhonePrefix>();
			For<ITextCommand>().Add<Quit>();
			For<ITextCommand>().Add<ReadFile>().Ctor<IFileLoader>().Is<DataFileLoader>();
			For<ITextCommand>().Add<Restore>();
			For<ITextCommand>().Add<SetProperty>();
			For<ITextCommand>().Add<WriteXml>();
			For<ITextCommand>().Add<WritePrn>()
				.Ctor<IDeviceBinnedDataProvider>().Is<DeviceBinnedDataProvider>(asRecorded => asRecorded.SetProperty(provider => provider.StudyIndex = 0))
				.Ctor<IPrnReportableBinnedDataAdapter>().Is<PrnReportableBinnedDataAdapter>();
		}

		private static void InitializeAvailableCommands(StructureMap.IContext context, AvailableTextCommands commands)
		{
			// Commands come from the static ObjectFactory. A later command whose name or alias
			// lowercases to an existing key replaces the earlier entry.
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
