/*
 * Holds one shared instance of each site and connection command, each taken from the ObjectFactory
 * container. All of these fields are filled once, in textual order, when the class is first used.
 * The container must therefore be configured before any of them is first read. Every binding that
 * uses a field gets the same instance for the life of the process.
 */
using Tormera.Common;

namespace Tormera.Communications.Gui.Commands
{
    public static class CommunicationCommands
    {
        public static readonly OpenConnectionCommand OpenConnection = ObjectFactory.GetInstance<OpenConnectionCommand>();
        public static readonly CloseConnectionCommand CloseConnection = ObjectFactory.GetInstance<CloseConnectionCommand>();
        public static readonly RetrieveDeviceConfigurationCommand GetConfiguration = ObjectFactory.GetInstance<RetrieveDeviceConfigurationCommand>();
        public static readonly SendDeviceConfigurationCommand SendConfiguration = ObjectFactory.GetInstance<SendDeviceConfigurationCommand>();
        public static readonly PersistSiteChangesCommand PersistChanges = ObjectFactory.GetInstance<PersistSiteChangesCommand>();
        public static readonly RevertSiteChangesCommand RevertChanges = ObjectFactory.GetInstance<RevertSiteChangesCommand>();
        public static readonly NavigateToSiteCommand NavigateToSite = ObjectFactory.GetInstance<NavigateToSiteCommand>();
        public static readonly InteractiveMultipleSiteDeleteCommand InteractiveDeleteMultipleSites = ObjectFactory.GetInstance<InteractiveMultipleSiteDeleteCommand>();
        public static readonly InteractiveSingleSiteDeleteCommand InteractiveDeleteSite = ObjectFactory.GetInstance<InteractiveSingleSiteDeleteCommand>();
        public static readonly RefreshSiteListCommand RefreshSiteList = ObjectFactory.GetInstance<RefreshSiteListCommand>();
        public static readonly ManuallyAddNewSiteCommand ManuallyAddNewSite = ObjectFactory.GetInstance<ManuallyAddNewSiteCommand>();
    }
}
