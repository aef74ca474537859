/*
 * Registers one context-help mapping: when the help system calls RegisterWith, the location named
 * by the AutomaticProcessing resource is tied to topic "1020".
 */
using Tormera.Common.Help;
using Tormera.Core.FiniteStateMachine.Gui.Properties;

namespace Tormera.Core.FiniteStateMachine.Gui.Help
{
    class StateMachineHelpRegistration : IContextHelpRegistration
    {

        public void RegisterWith(IApplicationHelp help)
        {
            help.ForLocation(Resources.AutomaticProcessing).UseTopic("1020");
        }
    }
}
