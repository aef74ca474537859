/*
 * Clears the processor's Active flag when invoked as quit or exit and the processor implements
 * ICommandProcessorInternal; for any other processor it does nothing.
 */
namespace TormeraCommandLine.Commands
{
	using Tormera.Common;
	using Tormera.Common.Commands;
	using Tormera.Common.Gui;

	internal class Quit : TextCommandBase
	{
		public Quit()
			: base("quit")
		{
			Aliases = new[] { "exit" };
		}

		protected override void InternalProcess(IContext context, ICommandProcessor processor)
		{
			var processorInternal = processor as ICommandProcessorInternal;
			if (processorInternal != null)
			{
				processorInternal.Active = false;
			}
		}
	}
}
