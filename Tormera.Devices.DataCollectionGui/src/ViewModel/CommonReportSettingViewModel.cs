/*
 * Lets the user pick a report banner image, stores its path under the Reporting.BannerImagePath
 * property and shows a preview of it. The constructor loads any stored path into the file picker
 * and preview before it subscribes to picker changes; after that, each new FullPath is saved and
 * the preview is reloaded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Media;
using log4net;
using Image = System.Drawing.Image;
using PropertyChanged.SourceGenerator;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Services;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

internal partial class CommonReportSettingViewModel : NotifyPropertyChangedBase
{
    private readonly log4net.ILog _logger = LogManager.GetLogger(typeof(CommonReportSettingViewModel));
    private readonly IPropertyService _properties;
    /// <summary>
    /// The Notify attribute generates a BannerPreview property whose private setter raises change
    /// notification.
    /// </summary>
    [Notify(Setter.Private)]
    private ImageSource? _bannerPreview;

    private static IPropertyService GetInitializedPropertyService()
    {
        var properties = new InMemoryPropertyService();
        properties.SetDefaultValue("Reporting.BannerImagePath", @"C:\Some Folder\SomeFile.png");
        return properties;
    }

    public CommonReportSettingViewModel()
        : this(GetInitializedPropertyService())
    {
        // Runs after the chained constructor and replaces any preview it loaded with the bundled
        // about image; it writes the field directly, so no change notification is raised.
        _bannerPreview = Resources.about.ToImageSource();
    }

    public CommonReportSettingViewModel(IPropertyService properties)
    {
        _properties = properties;
        var currentValue = properties.GetValue<string>("Reporting.BannerImagePath");
        BannerImage = new BrowsableFileViewModel
        {
            Filter = Resources.ReportHeaderImageFilter,
            FileMustExist = true,
            ReadOnly = true,
            BrowseDescription = Resources.ReportHeaderImageBrowseDescription,
        };
        
        if (string.IsNullOrEmpty(currentValue) == false)
        {
            BannerImage.FullPath = currentValue;
            UpdatePreviewImage(currentValue);
        }

        // Subscribed last so that setting FullPath above does not save back the value just read.
        BannerImage.PropertyChanged += PersistUpdatedBannerImagePath;
    }
    
    private void UpdatePreviewImage(string fullPath)
    {
        // The preview is cleared first, so an empty path or any failure to open or decode the file
        // leaves no preview. Such failures log the path at warning level and the exception at
        // debug level.
        try
        {
            /* start snippet ResetBannerPreview */
            BannerPreview = null;
            /* end snippet ResetBannerPreview */
            if (string.IsNullOrEmpty(fullPath)) return;
            // The image is converted while the stream and image are still open; both are disposed
            // when the try block ends.
            using var streamFile = File.OpenRead(fullPath);
            using var bannerImage = Image.FromStream(streamFile);
            BannerPreview = bannerImage.ToImageSource();
        }
        catch (Exception ex)
        {
            _logger.WarnFormat("Unable to locate report header image at {0}", fullPath);
            _logger.Debug("Exception associated with image preview", ex);
        }
    }

    private void PersistUpdatedBannerImagePath(object sender, PropertyChangedEventArgs e)
    {
        /* start snippet BannerImagePathUpdated */
        if (e.PropertyName != nameof(BrowsableFileViewModel.FullPath)) return;
        _properties.SetValue("Reporting.BannerImagePath", BannerImage.FullPath);
        UpdatePreviewImage(BannerImage.FullPath);
        /* end snippet BannerImagePathUpdated */
    }

    public BrowsableFileViewModel BannerImage { get; }
}
