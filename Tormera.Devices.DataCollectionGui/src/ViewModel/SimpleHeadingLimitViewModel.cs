/*
 * The view model of a heading whose limits are shown as they stand (every heading type but None
 * and average speed, which has its ranged view model): HeadingSettingsExtensions.GetBestViewModel
 * makes it over the heading's settings, and the template registration pairs it with
 * SimpleHeadingLimitView.
 */
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class SimpleHeadingLimitViewModel : NotifyPropertyChangedBase
{
    public SimpleHeadingLimitViewModel(HeadingSettings headingSettings)
    {
        HeadingSettings = headingSettings;
    }

    public HeadingSettings HeadingSettings { get; }
}
