/*
 * Converts per-vehicle data into TMG 2022 weight records, either from a raw PVR file or from
 * reportable vehicle data, keeping only vehicles that pass validation. Records build up in a
 * writer chosen from the output format at construction and are written when WriteTo runs. As with
 * the volume export, output appends to a file named by state and year.
 */
using Tmg.Properties;
using Tmg.Weight;

namespace Tmg.Revision2022
{
    using System;
    using System.Linq;
    using DataCollection.Reporting.Abstractions;
    using log4net;
    using Tormera.Common.IO;
    using Tormera.Communications;
    using DorriVia;
    using Tormera.Devices.DataCollection.ADR.PVR;
    using Tmg.Common;
    using Tmg.PerVehicle;
    using Vehicle = Tormera.Devices.DataCollection.ADR.PVR.Vehicle;

    internal class Tmg2022WeightExport : ITmgExport, IConversionProcess<PvrDataFile, bool>
    {
        private readonly WeightRecordWriterBase    _writer;
        private readonly Tmg2022OptionsViewModel   _options;
        private readonly ILog                      _logger = LogManager.GetLogger(typeof(Tmg2022WeightExport));

        public Tmg2022WeightExport(IDataPersistence persistUsing, Tmg2022OptionsViewModel options)
        {
            AppendsToExisting    = true;
            _options             = options;
            ExportFilenameFormat = "{ShortState}{ShortYear}.wgt";
            _writer              = options.OutputFormat == Tmg2022OutputFormat.PipeDelimited
                                       ? new Tmg2022PipeDelimitedWeightWriter(persistUsing)
                                       : (WeightRecordWriterBase)new Tmg2022FixedFormatWeightWriter(persistUsing);
        }

        public ITmgStationDetails Station       { get; set; }
        public ISite              Site          { get; set; }
        public string             ExportFilenameFormat { get; }
        public bool               AppendsToExisting    { get; }

        public void ReadFrom(System.IO.TextReader reader) => throw new NotImplementedException();
        public void WriteTo(IWriter writer)               => _writer.WriteTo(writer);

        public string LocalizedExportName => _options.OutputFormat == Tmg2022OutputFormat.PipeDelimited
                                                 ? Resources.Tmg2022WeightExport_PipeDelimited
                                                 : Resources.Tmg2022WeightExport_FixedFormat;

        public bool Convert(PvrDataFile source)
        {
            // For a raw file the array number comes from the details of the vehicle's flow; Where
            // is lazy, so each vehicle is validated, and its summaries completed, just before its
            // record is built.
            foreach (VehicleRecord record in source.Vehicles
                                                   .Where(VehicleIsValid)
                                                   .Select(vehicle => new VehicleRecord(Site, source.GetDetailsForFlow(vehicle.FlowNumber).ArrayNumber, vehicle)))
            {
                _writer.Add(record);
            }

            return true;
        }

        public bool Convert(ReportableVehicleData reportableVehicleData)
        {
            foreach (Vehicle current in reportableVehicleData.Vehicles.Where(VehicleIsValid))
            {
                // Here the vehicle's lane serves as the array number, and the site comes from the
                // data set, which the study processor assigns before calling.
                VehicleRecord record = new VehicleRecord(reportableVehicleData.Site, current.Lane, current);
                _writer.Add(record);
            }

            return true;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which is logged at debug level; a
        /// null status counts as success. Example: a successful vehicle with an axle count but no
        /// wheelbase values is logged as lacking axle spacing, and its weights are never checked.
        /// </summary>
        private bool VehicleIsValid(Vehicle vehicle)
        {
            bool valid = (vehicle.Status ?? VehicleStatusFlag.Success) == VehicleStatusFlag.Success;
            if (valid && !vehicle.NumberOfAxles.HasValue)
            {
                _logger.DebugFormat(Resources.VehicleExcluded_NoAxleCount, vehicle.FlowNumber, vehicle.TimeStamp);
                valid = false;
            }
            if (valid && !vehicle.Wheelbase.Any(p => p.HasValue))
            {
                _logger.DebugFormat(Resources.VehicleExcluded_NoAxleSpacing, vehicle.FlowNumber, vehicle.TimeStamp);
                valid = false;
            }
            if (valid && !vehicle.AxleWeight.Any(p => p.HasValue))
            {
                _logger.DebugFormat(Resources.VehicleExcluded_NoAxleWeights, vehicle.FlowNumber, vehicle.TimeStamp);
                valid = false;
            }

            if (valid)
            {
                // Fills missing summary values on the vehicle itself, and only for vehicles that
                // are kept, so the record built from it sees the completed values.
                vehicle.CalculateMissingSummaries();
            }

            return valid;
        }
    }
}
