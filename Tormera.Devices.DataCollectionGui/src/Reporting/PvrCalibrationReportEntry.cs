/*
 * The calibration factor report of the catalogue over the selected PVR files: the automatic
 * calibration factors of each lane, those the files' headers start with and those the vehicles
 * carry, each with the time it became active.
 */
using System.Collections.Generic;
using System.Linq;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.ADR.Operations;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.Reporting;

namespace Tormera.Devices.DataCollectionGui.Reporting;

public class PvrCalibrationReportEntry : PvrReportEntry<PvrReportOptions>
{
    /// <summary>
    /// The key is the id's member name, CalibrationFactor. There is no protected constructor, so
    /// this entry always makes this one report.
    /// </summary>
    public PvrCalibrationReportEntry()
        : base(nameof(ReportId.CalibrationFactor), ReportNameFor(ReportId.CalibrationFactor), o => StandardReports.OfType(ReportId.CalibrationFactor).Create(o), new PvrReportOptions())
    {
    }

    protected override IEnumerable<IReportableData> GetReportableData()
    {
        ReportableCalibrationFactorData combinedData = null;
        // Files come in the order of their names. Factors are appended in that order and are not
        // sorted by time here.
        foreach (var file in SelectedPvrFiles())
        {
            if (combinedData == null)
            {
                // Only the first file creates the data object, with its site details from the
                // database. Every file, including the first, then adds its factors to that object.
                combinedData = file.GetReportableCalibrationFactorPopulatingSiteFromDatabase();
            }

            var initialFactors = file.InitialAutomaticCalibrationFactors;
            // A file whose initial factors are null adds none. Otherwise factors 0 to
            // NumberOfFactors-1 become lanes 0 upward, all stamped with the file's start.
            for (var lane = 0; lane < (initialFactors?.NumberOfFactors ?? 0); lane++)
            {
                var factor = initialFactors.Factors[lane];
                combinedData.LaneCalibrationFactors.Add(new TimestampedCalibrationFactor(lane, file.Started) { Numerator = factor.wMul.Value, Denominator = factor.wDiv.Value });
            }

            // Each vehicle that carries an actual automatic calibration factor adds its first
            // factor, with the vehicle's lane and time stamp.
            foreach (var vehicle in file.Vehicles.Where(v => v.Contains(PvrVehicleDetailFlags.ActualAutomaticCalibrationFactor)))
            {
                combinedData.LaneCalibrationFactors.Add(new TimestampedCalibrationFactor(vehicle.Lane, vehicle.TimeStamp)
                {
                    Numerator = vehicle.AutomaticCalibrationFactors[0].Numerator,
                    Denominator = vehicle.AutomaticCalibrationFactors[0].Denominator
                });
            }

            // The range widens to the earliest start and the latest actual finish over all files.
            // For example, files from 08:00 to 12:00 and from 06:00 to 10:00 give 06:00 to 12:00.
            if (combinedData.Start > file.Started) combinedData.Start = file.Started;
            if (combinedData.End < file.ActualFinished) combinedData.End = file.ActualFinished;
        }

        // When no selected file opens as PVR data, the object stays null and the report gets no
        // data.
        if (combinedData == null)
        {
            return Enumerable.Empty<IReportableData>();
        }

        // These parameters carry the range to the report, because the base entry copies parameters
        // from the first data item.
        combinedData.Parameters["ReportDataFrom"] = new ReportParameter("ReportDataFrom", combinedData.Start);
        combinedData.Parameters["ReportDataTo"] = new ReportParameter("ReportDataTo", combinedData.End);
        return new[] { combinedData };
    }
}
