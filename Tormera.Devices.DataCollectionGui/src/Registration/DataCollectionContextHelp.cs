/*
 * Hooks the device-settings topic provider into the application's help, so help asked for at any
 * location starting with the Resources.Site value is answered by that provider.
 */
using Tormera.Common.Help;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Registration
{
    class DataCollectionContextHelp : IContextHelpRegistration
    {
        private readonly DeviceSettingContainerViewContextHelp _provider;

        public DataCollectionContextHelp(DeviceSettingContainerViewContextHelp provider)
        {
            _provider = provider;
        }

        public void RegisterWith(IApplicationHelp help)
        {
            help.ForLocationStarting(Resources.Site)
                .UseTopicProvider(_provider);
        }
    }
}
