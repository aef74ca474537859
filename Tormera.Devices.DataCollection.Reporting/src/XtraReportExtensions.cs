/*
 * Extension methods that prepare DevExpress reports for display. They copy parameter values into a
 * report's own parameters from reportable data, an option source or a parameter dictionary. They
 * look up heading labels with numbered fallbacks and hook the report's DataSourceDemanded event,
 * so data and parameters are supplied only when the report asks for them. The layout helpers add
 * fixed-height labels to a band, hide numbered column labels beyond a limit and build a display
 * name from site and start date. Copying matches by parameter name, so a report parameter keeps
 * its designed default whenever no source entry shares its name.
 */
namespace Tormera.Devices.DataCollection.Reporting;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using global::DataCollection.Reporting.Abstractions;
using DevExpress.XtraReports.UI;
using Microsoft.Extensions.Logging;
using Tormera.Core;
using Tormera.Devices.DataCollection.Reporting.Templates;
using System.ComponentModel;
using System.Globalization;

public static class XtraReportExtensions
{
    public static void CopyParametersFrom(this XtraReport report, IReportableData parameterSource)
    {
        // A null source reaches the dictionary overload as a null dictionary, so every report
        // parameter keeps its default and a debug line is logged for each.
        report.CopyParametersFrom(parameterSource?.Parameters);
    }

    public static void CopyParametersFrom(this XtraReport report,
        ReportParameterDictionary? parameterDictionary)
    {
        // The loop runs over the report's parameters, not the source's, so source entries with no
        // matching report parameter are ignored.
        foreach (var parameter in report.Parameters)
        {
            // The comparison with true covers both a null dictionary and a missing name, and both
            // lead to the default-value branch.
            if (parameterDictionary?.TryGetValue(parameter.Name, out var sourceParameter) == true)
            {
                parameter.Value = sourceParameter.Value;
                Logger.DebugFormat("Parameter {0} was set to {1}", parameter.Name, parameter.Value);
            }
            else
            {
                Logger.DebugFormat("Report parameter {0} is not present in the parameter source and will remain as the default value.", parameter.Name);
            }
        }
    }

    public static void CopyParametersFrom(this XtraReport report, IReportOptionSource? processorOptions)
    {
        if (processorOptions is null) return;

        // Unlike the dictionary overload, this one walks the option source, so report parameters
        // with no option are left untouched without logging.
        foreach (var option in processorOptions.Parameters())
        {
            var param = report.Parameters[option.Key];
            // An option whose key names no report parameter gives null here and is skipped.
            if (param is not null)
            {
                param.Value = option.Value;
            }
        }
    }

    public static DetailReportBand? GetContainingDetailReportBand(this XRControl? field)
    {
        DetailReportBand? containerBand = null;
        // The parent chain is walked up to the first DetailReportBand. If the root is reached
        // first, the loop ends on null and null is returned.
        var parent = field.Parent;
        while ((parent is not DetailReportBand) && (parent is not null))
        {
            parent = parent.Parent;
        }
        if (parent is not null)
        {
            containerBand = parent as DetailReportBand;
        }
        return containerBand;
    }

    /// <summary>
    /// Retrieve the appropriate column label for the requested column index.
    /// </summary>
    /// <param name="parameterSource"><see cref="IReportableData"/> instance to retrieve the column label from</param>
    /// <param name="columnIndex">Column index of the label being requested</param>
    /// <returns>Column label for the given column at <paramref name="columnIndex"/></returns>
    /// <remarks>This method is provided mainly to avoid long labels in the designer</remarks>
    public static string GetLabelForColumn(this XtraReport _, IReportableData parameterSource,
        int columnIndex)
    {
        // The parameter name comes from the orientation and the zero-based index. If the source
        // has no such entry, a one-based, two-digit placeholder is used: index 0 gives "Column
        // Label 01".
        var paramName = StandardReportParameter.HeadingLabel(HeadingOrientation.Column, columnIndex);
        return parameterSource.Parameters.GetValueOrDefault(paramName,
            new ReportParameter
            {
                Value = $"Column Label {columnIndex + 1:00}"
            })
            .Value;
    }

    /// <summary>
    /// Retrieve the appropriate row label for the requested row index.
    /// </summary>
    /// <param name="parameterSource"><see cref="IReportableData"/> instance to retrieve the row label from</param>
    /// <param name="rowIndex">Row index of the label being requested</param>
    /// <returns>Row label for the given row at <paramref name="rowIndex"/></returns>
    /// <remarks>This method is provided mainly to avoid long labels in the designer</remarks>
    public static string GetLabelForRow(this XtraReport _, IReportableData parameterSource,
        int rowIndex)
    {
        // Index 9 with no matching parameter gives the fallback "Row Label 10".
        var paramName = StandardReportParameter.HeadingLabel(HeadingOrientation.Row, rowIndex);
        return parameterSource.Parameters.GetValueOrDefault(paramName,
            new ReportParameter
            {
                Value = $"Row Label {rowIndex + 1:00}"
            })
            .Value;
    }

    /// <summary>
    /// Works like the column and row lookups: a section label comes from the heading parameter for
    /// the index, or falls back to "Section Label NN" with a one-based NN.
    /// </summary>
    public static string GetLabelForSection(this XtraReport _, IReportableData parameterSource,
        int sectionIndex)
    {
        var paramName = StandardReportParameter.HeadingLabel(HeadingOrientation.Section, sectionIndex);
        return parameterSource.Parameters.GetValueOrDefault(paramName,
            new ReportParameter
            {
                Value = $"Section Label {sectionIndex + 1:00}"
            })
            .Value;
    }

    public static void SetReportHeaderImage(this XtraReport report, Image? headerImage)
    {
        // Only reports built on the template interface have a header image slot. A null image
        // leaves any existing header image in place.
        if (report is IReportTemplate template && headerImage is not null)
        {
            template.HeaderImage = headerImage;
        }
    }

    /// <summary>
    /// Bind the <see cref="XtraReportBase.DataSourceDemanded"/> event of the provided report
    /// to the supplied data provider, which then supplies the <see cref="XtraReport.DataSource"/> property
    /// and the report parameters.
    /// </summary>
    public static void BindDataSourceDemandedToBinnedDataProvider(this XtraReport report, IDeviceBinnedDataProvider dataProvider)
    {

        // Each time the report asks for data, the provider is queried again, so repeated demands
        // see current data.
        report.DataSourceDemanded += (_, _) => report.SetDataSourceFromBinnedDataProvider(dataProvider);
    }

    /// <summary>
    /// Set the report's parameters and <see cref="XtraReport.DataSource"/> from the current data
    /// of the supplied data provider.
    /// </summary>
    public static void SetDataSourceFromBinnedDataProvider(this XtraReport report, IDeviceBinnedDataProvider dataProvider)
    {
        var reportData = dataProvider.GetData();

        if (reportData is IEnumerable data)
        {
            // Only the first reportable element of an enumerable result supplies parameters. A
            // result that is not enumerable, or has no reportable element, leaves the
            // parameters unchanged.
            var reportableData = data.OfType<IReportableData>().FirstOrDefault();
            if (reportableData is not null) report.CopyParametersFrom(reportableData);
        }

        var showDateParameter = report.Parameters["ShowDate"];
        if (showDateParameter is not null)
        {
            // The date is shown only when the data spans more than one calendar day. The time
            // of day is ignored, so earliest and most recent readings on the same day hide it.
            showDateParameter.Value = !dataProvider.Earliest.Date.Equals(dataProvider.MostRecent.Date);
        }

        // The data source is assigned last, after the parameters have been set from the same
        // data.
        report.DataSource = reportData;
    }


    /// <summary>
    /// Bind the supplied method to the <see cref="XtraReportBase.DataSourceDemanded"/> event
    /// of the provided report.  The supplied method should set the <see cref="XtraReport.DataSource"/> property
    /// to a valid data source for the report to utilize.
    /// </summary>
    public static void BindDataSourceDemandedTo(this XtraReport report, Action<XtraReport> bindingMethod)
    {
        report.DataSourceDemanded += (object? s, EventArgs _) =>
        {
            try
            {
                // The sender is passed as XtraReport; a sender of any other type would reach the
                // method as null.
                bindingMethod(s as XtraReport);
            }
            catch (Exception ex)
            {
                Tormera.Core.Logging.GetLogger(report.GetType()).LogError(ex, "Unhandled exception while performing report data source binding method.");
                // The exception is rethrown after logging, so the failure still reaches the
                // report's own handling.
                throw;
            }
        };        
    }

    /// <summary>
    /// Hide any label beyond the specified column limit
    /// </summary>
    /// <param name="report">Report to hide columns on</param>
    /// <param name="activeColumns">Columns that will remain visible</param>
    /// <param name="matchRegex">
    /// Regex to check against fields.  By default, this method expects your column labels to contain the name "ColumnXX",
    /// where XX is the column number. If you need to use a different naming convention, specify your own regex pattern
    /// when calling this method.
    /// </param>
    /// <remarks>This is not stored in the report layout, so must be called programmatically in code.</remarks>
    public static void HideColumnsGreaterThan(this XtraReport report, int activeColumns, Regex? matchRegex = null)
    {
        // The pattern is not anchored, so "Column" followed by two digits anywhere in the name
        // matches. With activeColumns 5, "lblColumn07" gives 7 > 5 and is hidden, "lblColumn05"
        // stays visible, and "Column7" never matches because it has one digit.
        matchRegex ??= new Regex(@"\D*Column(\d{2})");
        var columns = report.AllControls<XRLabel>()
            .Where(p =>
            {
                var match = matchRegex.Match(p.Name);
                return match.Success && int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture) > activeColumns;
            });

        foreach (var column in columns)
        {
            // Labels are only hidden here and never made visible again, so a later call with a
            // larger limit does not restore columns hidden earlier.
            column.Visible = false;
        }
    }

    public static void SetDisplayName(this XtraReport report, IReportableData data, string reportName)
    {
        // A missing or empty SiteName falls back to "SiteId-StationId". Each part defaults on its
        // own, for example "No Site-No Station".
        var siteName = data.Parameters.GetValueOrDefault("SiteName")?.Value ?? string.Empty;
        if (string.IsNullOrEmpty(siteName))
        {
            var siteId = data.Parameters.GetValueOrDefault("SiteId")?.Value ?? "No Site";
            var stationName = data.Parameters.GetValueOrDefault("StationId")?.Value ?? "No Station";
            siteName = string.Format(CultureInfo.CurrentCulture, "{0}-{1}", siteId, stationName);
        }
        // ReportDataFrom is read directly and parsed with the invariant culture, so it must be
        // present and in a parseable date format.
        var reportDataFrom = DateTime.Parse(data.Parameters["ReportDataFrom"].Value, CultureInfo.InvariantCulture);

        report.DisplayName = string.Format(CultureInfo.CurrentCulture, "{0} - {1} - {2:MMM dd, yyyy}", reportName, siteName, reportDataFrom);
    }

    public static XRLabel AddBoundLabelToBand(this XRControl band, int currentLeft, int width, string expression, string styleName)
    {
        // Every label is 20 units high and sits at the top of the band. Successive calls with
        // increasing left offsets lay labels out in one row.
        var titleField = new XRLabel
        {
            Size = new Size(width, 20),
            Location = new Point(currentLeft, 0),
            StyleName = styleName,
        };
        // The text comes from an expression evaluated against the current data row rather than
        // from a fixed value.
        titleField.ExpressionBindings.Add(new ExpressionBinding("Text", expression));        
        band.Controls.Add(titleField);
        return titleField;
    }

    public static XRLabel AddStaticLabelToBand(this XRControl band, int currentLeft, int width, string? text, string styleName)
    {
        var titleField = new XRLabel
        {
            Size = new Size(width, 20),
            Location = new Point(currentLeft, 0),
            StyleName = styleName,
            Text = text
        };
        band.Controls.Add(titleField);
        return titleField;
    }

    /// <summary>
    /// Used only by the dictionary overload of the parameter copy, for debug messages.
    /// </summary>
    private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(XtraReportExtensions));
}
