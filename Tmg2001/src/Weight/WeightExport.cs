/*
 * Exports per-vehicle weight data as one fixed-layout "W" line per vehicle. Both Convert overloads
 * drop vehicles whose status rules them out, wrap the rest in VehicleRecords and queue them in a
 * WeightRecordWriter. WriteTo then writes the queued records in key order and clears them.
 * Vehicles that have no axle count, no axle spacing at all or no axle weight at all are logged and
 * left out of the output.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DataCollection.Reporting.Abstractions;
using log4net;
using Tormera.Common;
using Tormera.Common.IO;
using Tormera.Common.Text;
using Tormera.Communications;
using Tormera.Core;
using Tormera.Core.Converters;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tmg;
using Tmg.Common;
using Tmg.PerVehicle;

namespace Tormera.Tmg2001.Weight
{
    public class WeightExport : ITmg2001Export
    {
        private readonly IDataPersistence _dataPersistence;
        private readonly WeightRecordWriter _writer;

        public WeightExport(IDataPersistence persistUsing)
        {
            _dataPersistence = persistUsing;
            _writer = new WeightRecordWriter(_dataPersistence);
        }

        public ITmgStationDetails Station { get; set; }
        public ISite Site { get; set; }
        public string ExportFilenameFormat => "{ShortState}{ShortYear}.wgt";
        public bool AppendsToExisting => true;
        public void ReadFrom(TextReader reader)
        {
        }

        public void WriteTo(IWriter writer)
        {
            _writer.WriteTo(writer);
        }

        public string LocalizedExportName => Properties.Resources.WeightExport_LocalizedExportName;

        public bool Convert(PvrDataFile source)
        {
            // The array number comes from the source's flow details for the vehicle's flow. The
            // ReportableVehicleData overload below uses the vehicle's lane instead.
            foreach (var record in (from vehicle in source.Vehicles where VehicleIsValid(vehicle) select new VehicleRecord(Site, source.GetDetailsForFlow(vehicle.FlowNumber).ArrayNumber, vehicle)))
            {
                _writer.Add(record);
            }
            return true;
        }

        public bool Convert(ReportableVehicleData reportableVehicleData)
        {
            foreach (var vehicle in reportableVehicleData.Vehicles.Where(VehicleIsValid))
            {
                var record = new VehicleRecord(reportableVehicleData.Site, vehicle.Lane, vehicle);
                _writer.Add(record);
            }
            return true;
        }

        /// <summary>
        /// Valid vehicles have no status set or no status flag set, but not uninitialized. 
        /// </summary>
        private bool VehicleIsValid(Vehicle vehicle)
        {
            if (vehicle.Status.HasValue)
                return vehicle.Status == VehicleStatusFlag.VehicleHasDataValidFlagSet;

            return true;
        }
    }

    internal class WeightRecordWriter
    {
        private readonly IDataPersistence _persistUsing;
        private readonly ILog _logger = LogManager.GetLogger(typeof(WeightRecordWriter));
        /// <summary>
        /// Sorted by record Key, so output lines come out in key order whatever order the records
        /// were added in.
        /// </summary>
        private readonly IDictionary<string, VehicleRecord> _records = new SortedDictionary<string, VehicleRecord>();
        private readonly WeightConverter _weightConverter = new WeightConverter();

        public WeightRecordWriter(IDataPersistence persistUsing)
        {
            _persistUsing = persistUsing;
        }

        public void Add(VehicleRecord record)
        {
            // Dictionary Add throws if another record with the same Key is already queued.
            _records.Add(record.Key, record);
        }

        public void WriteTo(IWriter writer)
        {
            WriterCommon common = null;
            // line up the data
            // Sort the data
            foreach (var entry in _records.Values)
            {
                // WriterCommon is rebuilt only when the site differs by reference from the
                // previous record's site, so consecutive records for one site share it.
                if (common == null || common.Site != entry.Site)
                {
                    common = new WriterCommon(entry.Site, _persistUsing);
                }

                AppendLineForRecord(common, entry, writer);
            }
            // The queue is emptied after writing, so a second WriteTo call does not write the same
            // vehicles again.
            _records.Clear();
        }

        private void AppendLineForRecord(WriterCommon common, VehicleRecord record, IWriter writer)
        {
            var vehicle = record.Vehicle;
            // Each of these three checks returns without writing a line, so an incomplete vehicle
            // is simply missing from the output. The reason is logged only at debug level.
            if (!vehicle.NumberOfAxles.HasValue)
            {
                _logger.DebugFormat(Tmg.Properties.Resources.VehicleExcluded_NoAxleCount, vehicle.FlowNumber, vehicle.TimeStamp);
                return;
            }
            if (!vehicle.Wheelbase.Any(p => p.HasValue))
            {
                _logger.DebugFormat(Tmg.Properties.Resources.VehicleExcluded_NoAxleSpacing, vehicle.FlowNumber, vehicle.TimeStamp);
                return;
            }
            if (!vehicle.AxleWeight.Any(p => p.HasValue))
            {
                _logger.DebugFormat(Tmg.Properties.Resources.VehicleExcluded_NoAxleWeights, vehicle.FlowNumber, vehicle.TimeStamp);
                return;
            }

            vehicle.CalculateMissingSummaries();

            // Lengths are written in tenths of meters and weights in tenths of metric tons.
            var builder = new FieldWriter
            {
                LengthConverterParameter = LengthConverterParameter.TenthsOfMeters,
                WeightConverterParameter = WeightConverterParameter.TenthsOfMetricTon
            };
            // Field order is: W, state code, station code for the array, legacy date, two-digit
            // hour, class in 2 characters, three spaces, gross weight in 4, axle count in 2, then
            // the per-axle fields.
            builder.Append("W");
            builder.Append(common.GetStateCode());
            builder.Append(common.GetStationCodeForArray(record.ArrayKey));
            builder.Append(WriterCommon.GetLegacyDateString(record.Date));
            builder.AppendFormat(CultureInfo.InvariantCulture, "{0:HH}", vehicle.TimeStamp);
            builder.AppendField(vehicle.Class, 2);
            builder.Append("   ");
            var realWeights = vehicle.AxleWeight.Select(GetConvertedWeight).ToArray();
            // The gross weight sums the unconverted axle weights, where Sum skips null entries.
            // The individual axle fields below use the converted weights instead.
            builder.AppendWeightField(vehicle.AxleWeight.Sum(), 4);
            builder.AppendField(vehicle.NumberOfAxles, 2);
            // At most 13 axles are written. For 5 axles the loop writes 5 weights and 4 spacings:
            // spacing idx follows weight idx and is skipped after the last axle. AxleWeight and
            // Wheelbase must have at least that many entries.
            int axleMax = System.Math.Min((vehicle.NumberOfAxles ?? 0), 13);
            for (int idx = 0; idx < axleMax; ++idx)
            {
                builder.AppendField(realWeights[idx], 3);
                if (idx >= axleMax - 1) continue;
                builder.AppendLengthField(vehicle.Wheelbase[idx], 3);
            }

            writer.WriteLine(builder.ToString());
        }
        
        private int? GetConvertedWeight(int? detail)
        {
            if(!detail.HasValue) return null; // null should serialize to blank, so we'll go with that rather than 0.
            return (int?)_weightConverter.Convert(detail.Value, typeof(int), WeightConverterParameter.TenthsOfMetricTon, CultureInfo.InvariantCulture);
        }
    }
}
