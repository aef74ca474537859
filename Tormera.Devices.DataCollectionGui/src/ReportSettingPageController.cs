/*
 * Controller for the reporting settings tab. Its caption comes from resources, and its common
 * report settings view model is built over the shared property service.
 */
using Tormera.Common.Gui;
using Tormera.Common.Services;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui
{
    internal class ReportSettingPageController : SettingPageControllerBase
    {
        public ReportSettingPageController(IPropertyService properties)
            : base(Resources.ReportingSettingTabCaption, new CommonReportSettingViewModel(properties))
        {
        }
    }
}
