/*
 * Builds an XtraReport from a factory, adds an optional configured banner image to its header,
 * lets the subclass bind data, then exports it to a file in the chosen format. The banner path
 * comes from the property service and is resolved against the configuration folder. Any failure
 * while loading it is only logged, and the report is produced without a banner. Report captions
 * are read from resources keyed by report id.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Input;
using DevExpress.XtraReports.UI;
using log4net;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Common.WPF;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollection.Reporting.Abstractions;

namespace Tormera.Devices.DataCollectionGui.Reporting;

public abstract class ReportEntryBase : IReportEntry
{
    public string                              Key                { get; protected set; }
    public string                              Name               { get; protected set; }
    public Func<object, XtraReport>            CreateReportInstance { get; protected set; }
    /// <summary>
    /// An unhandled format returns false, but only after the directory has been created and the
    /// report built and bound. True means the export call returned without throwing.
    /// </summary>
    public virtual bool                        PrepareAndSaveReport(string filename, ReportOutputFormat format = ReportOutputFormat.Pdf)
    {
        // The target directory is created first so that the export can write the file.
        new PathUtility().IfNecessaryCreateDirectoryFromFilename(filename);

        // The factory receives null, and the instance is disposed when the method exits.
        using var reportInstance = CreateReportInstance(null);

        reportInstance.SetReportHeaderImage(GetHeaderImage());
        // Data binding is delegated to the subclass callback.
        reportInstance.BindDataSourceDemandedTo(BindDataToInstance);

        switch (format)
        {
            case ReportOutputFormat.Pdf:
                reportInstance.ExportToPdf(filename);
                break;

            case ReportOutputFormat.Text:
                reportInstance.ExportToText(filename);
                break;

            case ReportOutputFormat.Excel:
                reportInstance.ExportToXlsx(filename);
                break;

            default:
                return false;
        }

        return true;
    }
    public ICommand                            PrepareReportCommand { get; protected set; }
    public override string                     ToString()           => Name;

    /// <summary>
    /// Subclasses supply the callback that fills a report instance with data.
    /// </summary>
    protected abstract Action<XtraReport> BindDataToInstance { get; }

    /// <summary>
    /// Returns null when no service is registered, no path is configured, or loading throws.
    /// </summary>
    protected Image GetHeaderImage()
    {
        Image headerImage = null;

        try
        {
            IPropertyService propertyService = ObjectFactory.TryGetInstance<IPropertyService>();

            // only include the header on reports, if a path has been specified
            if (  propertyService is not null )
            {
                var specificBannerImagePath = propertyService.GetValue<string>("Reporting.BannerImagePath");

                if ( !string.IsNullOrEmpty(specificBannerImagePath) )
                {
                    var absolutePath = new FileUtility().GetAbsolutePath( specificBannerImagePath, StandardFolder.Configuration );
                    headerImage = Image.FromFile(absolutePath);
                }
            }
        }
        catch (Exception ex)
        {
            var log = this.Log();
            // Failures are swallowed here, so reports are still produced without a banner.
            log.Warn( "The specified report header image could not be found, or appears not to be one of the supported image types." );
            log.Debug("Exception associated with previous message", ex);
        }

        return headerImage;
    }

    /// <summary>
    /// For a given reportId, this looks up "ReportCaption_" plus its name in the current culture.
    /// If that resource is absent, it returns "[Missing caption - ReportCaption_…]" instead of
    /// null.
    /// </summary>
    protected static string ReportNameFor(ReportId reportId)
    {
        var resourceName  = $"ReportCaption_{reportId}";
        var reportCaption = Tormera.Devices.DataCollection.Reporting.Properties.Resources.ResourceManager.GetString(resourceName, CultureInfo.CurrentCulture);

        // Provide a fallback (and obviously broken) name, if the resource is missing.
        return reportCaption ?? $"[Missing caption - {resourceName}]";
    }
}
