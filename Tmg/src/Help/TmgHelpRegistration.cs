/*
 * Registers context help: the TMG export location gets one help topic, and device settings pages
 * for the TMG station view model get another.
 */
using Tormera.Common.Help;
using Tormera.Devices.DataCollectionGui.Registration;
using Tmg.ViewModel;

namespace Tmg.Help
{
    class TmgHelpRegistration : IContextHelpRegistration
    {
        readonly DeviceSettingContainerViewContextHelp _deviceHelpProvider;

        public TmgHelpRegistration(DeviceSettingContainerViewContextHelp deviceHelpProvider)
        {
            _deviceHelpProvider = deviceHelpProvider;
        }

        public void RegisterWith(IApplicationHelp help)
        {
            help.ForLocation(Properties.Resources.TMG_Export).UseTopic("1021");
            _deviceHelpProvider.AddLookupFor(typeof(TmgStationViewModel), "1017");
        }
    }
}
