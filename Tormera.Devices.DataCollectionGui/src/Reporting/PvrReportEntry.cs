/*
 * A report entry over per-vehicle (PVR) data: the report is made by its creation function and, when
 * it asks for data, takes the vehicles of the PVR files selected in the entry's options, in the order
 * of their names, in one set with the site details of the first file from the database
 * (calibration-only entries left out).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataCollection.Reporting.Abstractions;
using DevExpress.XtraReports.UI;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.Reporting;

namespace Tormera.Devices.DataCollectionGui.Reporting;

public class PvrReportEntry<TOptions> : ReportEntryBase, IPvrReportEntry where TOptions : PvrReportOptions
{
    public PvrReportEntry(string key, string name, Func<object, XtraReport> createReportInstance, TOptions reportOptions)
    {
        Key                  = key;
        Name                 = name;
        CreateReportInstance = createReportInstance;
        ReportOptions        = reportOptions;
    }

    public TOptions ReportOptions { get; }

    PvrReportOptions IPvrReportEntry.ReportOptions => ReportOptions;

    protected override Action<XtraReport> BindDataToInstance => report =>
    {
        var data = GetReportableData().ToList();
        report.CopyParametersFrom(data.FirstOrDefault());
        report.DataSource = data;
    };

    protected virtual IEnumerable<IReportableData> GetReportableData()
    {
        ReportableVehicleData combinedData = null;
        foreach (var file in SelectedPvrFiles())
        {
            if (combinedData == null)
            {
                combinedData = file.GetReportableVehicleDataPopulatingSiteFromDatabase(ExcludeCalibrationOnlyEntries);
            }
            else
            {
                file.AppendVehiclesTo(combinedData, ExcludeCalibrationOnlyEntries);
            }
        }

        return combinedData == null ? Enumerable.Empty<IReportableData>() : new[] { combinedData };
    }

    protected IEnumerable<PvrDataFile> SelectedPvrFiles()
    {
        var loader = new FileLoadShim();
        foreach (var entry in ReportOptions.SelectedFiles.OrderBy(f => f.FullName))
        {
            if (loader.TryOpenFileAsAdrPvrData(entry.FullName, out var file))
            {
                yield return file;
            }
        }
    }

    private static bool ExcludeCalibrationOnlyEntries(Vehicle vehicle) =>
        vehicle.Fields != PvrVehicleDetailFlags.ActualAutomaticCalibrationFactor;
}
