/*
 * Picks a help topic id for what the front end's main area is showing. It narrows the main area's
 * data context to one view-model or control type, looking inside the site explorer and into an
 * individual device's current page, then maps that type to an id through a lookup table. Unknown
 * types fall back to "1004", and AddLookupFor lets other code add or replace entries.
 */
using System;
using System.Collections.Generic;
using Tormera.Common.Gui.View;
using Tormera.Communications.Common;
using Tormera.Communications.Gui;
using Tormera.Common.Help;
using Tormera.Communications.Gui.ViewModel;
using Tormera.Common.ViewModels;
using Tormera.Devices.DataCollectionGui.View;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Devices.DataCollectionGui.ViewModel.AdrTab;

namespace Tormera.Devices.DataCollectionGui.Registration
{
    public class DeviceSettingContainerViewContextHelp : ITopicProvider
    {
        private readonly FrontEndViewModel _frontEndViewModel;
        /// <summary>
        /// Keyed by exact runtime type, so a subclass of a listed view model does not match and
        /// gets the default topic.
        /// </summary>
        private Dictionary<Type, string> _lookup = new Dictionary<Type, string>
        {
            { typeof(DeviceIdentificationViewModel), "1005" },
            { typeof(DeviceConnectionViewModel), "1006" },
            { typeof(SitePageViewModel), "1008" },
            { typeof(RemoteFileTabViewModel), "1009" },
            { typeof(AdrUiViewModel), "1016" },
            { typeof(SabreUiViewModel), "1010" },
            { typeof(Adr3500UiViewModel), "1007" },
            { typeof(VehicleMonitorViewModel), "1011" },
            { typeof(BinnedStudiesViewModel), "1012" },
            { typeof(PvrSettingsViewModel), "1013" }
        };
        /// <summary>
        /// Provide the symbol for the topic to show when asked
        /// </summary>
        public string GetTopicId()
        {
            // Starts as this provider's own type, which is not in the table, so unless a case
            // below replaces it the result is "1004".
            Type contextHelpType = GetType();
            object dataContext = _frontEndViewModel?.MainAreaDataContext;

            // In the explorer, an individual device view is passed on to the device check below,
            // the listed tab view models choose their topic directly, and any other content keeps
            // the default.
            if (dataContext is SiteExplorerViewModel explorer)
            {
                if (explorer.CurrentViewModel is IndividualDeviceViewModel) /* Because that is covered below */
                {
                    dataContext = explorer.CurrentViewModel;
                }
                else if (explorer.CurrentViewModel is VehicleMonitorViewModel
                    || explorer.CurrentViewModel is RemoteFileTabViewModel
                    || explorer.CurrentViewModel is AdrUiViewModel
                    || explorer.CurrentViewModel is Adr3500UiViewModel
                    || explorer.CurrentViewModel is SabreUiViewModel)
                {
                    contextHelpType = explorer.CurrentViewModel.GetType();
                }
            }

            if (dataContext is IndividualDeviceViewModel indiDeviceVm)
            {
                // A Windows Forms page arrives wrapped in a shim, so the hosted control's type
                // becomes the key; such types can be registered with AddLookupFor.
                if(indiDeviceVm.CurrentPageDataContext is WindowsFormsControlShim shim)
                {
                    contextHelpType = shim.Control.GetType();
                }
                else
                {
                    contextHelpType = indiDeviceVm.CurrentPageDataContext.GetType();
                }
            }

            // For example, a device whose current page is a PvrSettingsViewModel gives "1013".
            return _lookup.GetValueOrDefault(contextHelpType, "1004");
        }

        public DeviceSettingContainerViewContextHelp(FrontEndViewModel frontEndViewModel)
        {
            _frontEndViewModel = frontEndViewModel;
        }

        public void AddLookupFor(Type viewType, string id)
        {
            _lookup[viewType] = id;
        }
    }
}
