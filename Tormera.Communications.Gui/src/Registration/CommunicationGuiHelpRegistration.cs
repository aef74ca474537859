/*
 * Registers one context-help mapping, sending the location named by Resources.Channels to help
 * topic "1003"; the registry adds this class as an IContextHelpRegistration.
 */
using Tormera.Common;
using Tormera.Common.Help;
using Tormera.Communications.Gui.Properties;

namespace Tormera.Communications.Gui.Registration
{
    class CommunicationGuiHelpRegistration : IContextHelpRegistration
    {
        public void RegisterWith(IApplicationHelp help)
        {
            help.ForLocation(Resources.Channels).UseTopic("1003");
        }
    }
}
