/*
 * Registers the walker context, the machine and the FSM message localizer with the container.
 */
using Tormera.Common;
using StructureMap;

namespace Tormera.Core.FiniteStateMachine
{
	public class StateMachineCoreRegistry : Registry
	{
		public StateMachineCoreRegistry()
		{
			// AlwaysUnique gives every request a new context, so walkers never share values.
			this.For<IStateWalkerContext>().AlwaysUnique().Use<StateWalkerContext>();
			this.For<StateMachine>().Use<StateMachine>();

			this.For<ILocalizedMessageProvider>().Add<StateMachineLocalizer>().Named("FSM");
		}
	}
}
