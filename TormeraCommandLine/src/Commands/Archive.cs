/*
 * Archives application data into the folder named by the single parameter. Every registered
 * archive-and-restore handler is added to an archive manager taken from the container, and the
 * manager is given an archive context for that folder; only then is Archive called.
 */
namespace TormeraCommandLine.Commands
{
	using Tormera.Common;
	using Tormera.Common.Commands;

	using StructureMap;

	internal class Archive : TextCommandBase
	{
		private readonly IContainer _container;

		public Archive(IContainer container) : base("Archive")
		{
			_container = container;
		}

		protected override void InternalProcess(Tormera.Common.IContext context, ICommandProcessor processor)
		{
			if (Parameters.Length != 1)
			{
				processor.AppendToError("This command takes one parameter: The name of the folder into which the archive will be placed.");
				return;
			}

			var archiveContext = new ArchiveContext(Parameters[0]);
			var archiveManager = _container.GetInstance<IArchiveManager>();
			var archivers = _container.GetAllInstances<IArchiveAndRestoreHandler>();

			foreach (var archiver in archivers)
			{
				archiveManager.Add(archiver);
			}

			archiveManager.CurrentContext = archiveContext;
			archiveManager.Archive();
		}
	}
}
