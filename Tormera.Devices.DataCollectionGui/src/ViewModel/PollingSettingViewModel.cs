/*
 * The polling settings page: the folder manual downloads go to (kept relative to the site data
 * folder) and whether downloaded files are imported afterwards. Each change is saved in the
 * property service at once, under the keys the files tab and the defaults use.
 */
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Services;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class PollingSettingViewModel : NotifyPropertyChangedBase
{
    private readonly IPropertyService _properties;
    private bool _importAfterManualDownload;

    public PollingSettingViewModel(IPropertyService properties)
    {
        _properties = properties;
        ManualDownloadFolder = new BrowsableFolderViewModel
        {
            RelativePathBaseFolder = StandardFolder.SiteData,
            ShowNewFolderButton = true,
            BrowseDescription = Resources.ManualDownloadInformation,
            RelativePath = properties.GetValue<string>(DataCollectionPropertyKey.ManualDownloadDirectory),
        };
        ManualDownloadFolder.OnRelativePathChange(path => _properties.SetValue(DataCollectionPropertyKey.ManualDownloadDirectory, path));
        _importAfterManualDownload = properties.GetValue<bool>(DataCollectionPropertyKey.ImportAfterManualDownload);
    }

    public BrowsableFolderViewModel ManualDownloadFolder { get; }

    public bool ImportAfterManualDownload
    {
        get => _importAfterManualDownload;
        set
        {
            if (SetField(ref _importAfterManualDownload, value))
            {
                _properties.SetValue(DataCollectionPropertyKey.ImportAfterManualDownload, value);
            }
        }
    }
}
