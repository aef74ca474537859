/*
 * Registers the state machine's GUI pieces with the container: its add-in observer, dialogs,
 * archive and restore handler, context help, and the log cleanup step run during verify and
 * repair.
 */
using Tormera.Common;
using Tormera.Common.Data;
using Tormera.Common.Gui;
using Tormera.Common.Help;
using Tormera.Common.Licensing;
using Tormera.Core.FiniteStateMachine.Gui;
using Tormera.Core.FiniteStateMachine.Gui.Help;
using StructureMap;
using StructureMap.Pipeline;

namespace Tormera.Core.FiniteStateMachine.Registration
{
	public class StateMachineGuiRegistry : Registry
	{
		public StateMachineGuiRegistry()
		{
			// The observer is created once per container, receives a specific named license
			// manager, and is registered under its type's full name.
			this
				.For<IGuiAddInObserver>()
				.ContainerScoped()
				.Add<GuiDisplayStateMachine>()
				.Ctor<ILicenseManager>()
				.IsNamedInstance("Viper")
				.Named(typeof(GuiDisplayStateMachine).FullName)
				;
			this.For<IWpfDialogRegistration>().Add<StateMachineDialogRegistration>();
			this.For<IArchiveAndRestoreHandler>().Add<StateMachineArchiveAndRestore>();
			this.For<IContextHelpRegistration>().Add<StateMachineHelpRegistration>();
			this.For<IVerifyAndRepair>().Add<RemoveOutdatedStateMachineLogMessages>();
		}
	}
}
