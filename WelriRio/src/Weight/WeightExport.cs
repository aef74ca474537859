/*
 * Converts per-vehicle data into weight export lines. WeightExport.Convert keeps vehicles with no
 * status or status None, wraps each with the site and the array number found through its flow, and
 * adds it to a WeightRecordWriter, which holds records sorted by key until WriteTo. WriteTo walks
 * them in key order and builds a WriterCommon afresh whenever the site changes. It writes one line
 * per vehicle that has an axle count, a spacing and a weight, then empties the buffer.
 */
using log4net;
using Tormera.Common.IO;
using Tormera.Common.Text;
using Tormera.Communications;
using Tormera.Core.Converters;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.WelriRio.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Tmg;
using Tmg.Common;
using Tmg.PerVehicle;

namespace Tormera.WelriRio.Weight
{
    public class WeightExport : IIxletecExport, ITmgExport, IConversionProcess<PvrDataFile, Boolean>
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

        public String ExportFilenameFormat
        {
            get { return "W{0}{1:MMdd}.{1:yy}"; }
        }

        public Boolean AppendsToExisting
        {
            get { return true; }
        }

        public void ReadFrom(TextReader reader)
        {
        }

        public void WriteTo(IWriter writer)
        {
            _writer.WriteTo(writer);
        }

        public String LocalizedExportName
        {
            get
            {
                return Resources.WeightExport_LocalizedExportName;
            }
        }

        #region IConversionProcess<PvrDataFile,bool> Members

        public Boolean Convert(PvrDataFile source)
        {
            // The sequence is built lazily, so vehicles are selected and wrapped as the loop below
            // runs.
            var records = source.Vehicles.Where(VehicleIsValid)
                                         .Select(
                                             vehicle =>
                                             new VehicleRecord(Site,
                                                               source.GetDetailsForFlow(
                                                                   vehicle.FlowNumber).ArrayNumber, vehicle));
            foreach (var newRecord in records)
            {
                _writer.Add(newRecord);
            }

            return true;
        }

        private Boolean VehicleIsValid(Devices.DataCollection.ADR.PVR.Vehicle vehicle)
        {
            // A vehicle with any status flag set is dropped.
            return !vehicle.Status.HasValue || vehicle.Status == Devices.DataCollection.ADR.PVR.VehicleStatusFlag.None;
        }

        #endregion
    }

    internal class WeightRecordWriter
    {
        private readonly IDataPersistence _persistUsing;
        private readonly ILog _logger = LogManager.GetLogger(typeof(WeightRecordWriter));
        private readonly IDictionary<String, VehicleRecord> _records = new SortedDictionary<String, VehicleRecord>();
        private readonly WeightConverter _weightConverter = new WeightConverter();

        public WeightRecordWriter(IDataPersistence persistUsing)
        {
            _persistUsing = persistUsing;
        }

        public void Add(VehicleRecord record)
        {
            // SortedDictionary.Add throws ArgumentException when two records share a key.
            _records.Add(record.Key, record);
        }

        public void WriteTo(IWriter writer)
        {
            WriterCommon common = null;
            foreach (var record in _records.Values)
            {
                // ISite is compared by reference, so a fresh WriterCommon is made whenever
                // consecutive records carry different site objects. Key order decides how often
                // that happens.
                if (common == null || common.Site != record.Site)
                {
                    common = new WriterCommon(record.Site, _persistUsing);
                }

                AppendLineForRecord(common, record, writer);
            }
            // Because the buffer is cleared, a second WriteTo writes nothing until more records
            // are added.
            _records.Clear();
        }

        private void AppendLineForRecord(WriterCommon common, VehicleRecord record, IWriter writer)
        {
            var vehicle = record.Vehicle;

            // OK for Classification to be null

            if (!vehicle.NumberOfAxles.HasValue)
            {
                // A vehicle with no axle count, no known spacing or no known weight is logged at
                // debug level and produces no line.
                _logger.DebugFormat(Tmg.Properties.Resources.VehicleExcluded_NoAxleCount, vehicle.FlowNumber, vehicle.TimeStamp);
                return;
            }

            if (!(vehicle.Wheelbase.Any(p => p.HasValue)))
            {
                _logger.DebugFormat(Tmg.Properties.Resources.VehicleExcluded_NoAxleSpacing, vehicle.FlowNumber, vehicle.TimeStamp);
                return;
            }

            if (!(vehicle.AxleWeight.Any(p => p.HasValue)))
            {
                _logger.DebugFormat(Tmg.Properties.Resources.VehicleExcluded_NoAxleWeights, vehicle.FlowNumber, vehicle.TimeStamp);
                return;
            }

            // OK for Total Weight to be null
            vehicle.CalculateMissingSummaries();

            // The converter settings make length and weight fields come out in tenths of metres
            // and tenths of a metric ton.
            var builder = new FieldWriter { LengthConverterParameter = LengthConverterParameter.TenthsOfMeters, 
                                                      WeightConverterParameter = WeightConverterParameter.TenthsOfMetricTon };
            builder.Append("W");
            builder.Append(common.GetStateCode());
            builder.Append(common.GetStationCodeForArray(record.ArrayKey));
            builder.Append(WriterCommon.GetLegacyDateString(record.Date));
            // HH writes the hour in 24-hour form, so 14:35 becomes "14".
            builder.AppendFormat(CultureInfo.InvariantCulture, "{0:HH}", vehicle.TimeStamp);
            builder.AppendField(vehicle.Class, 2);
            builder.Append("   ");
            var weights = vehicle.AxleWeight.Select(GetConvertedWeight).ToArray();
            
            // The total uses the raw axle weights, and Sum skips null entries.
            builder.AppendWeightField(vehicle.AxleWeight.Sum(), 4);
            builder.AppendField(vehicle.NumberOfAxles, 2);
            
            // At most 13 axles go on a line. GetValueOrDefault cannot fall back here because the
            // count was checked above.
            var axlesOnRecord = Math.Min(vehicle.NumberOfAxles.GetValueOrDefault(), 13);
            // Weights and spacings alternate, with no spacing after the last axle. Three axles
            // give w0 s0 w1 s1 w2, and 15 axles give 13 weights and 12 spacings. Weights and
            // Wheelbase must hold at least that many entries.
            for (var i = 0; i < axlesOnRecord; i++)
            {
                builder.AppendField(weights[i], 3);

                if (i >= axlesOnRecord - 1) break;

                builder.AppendLengthField(vehicle.Wheelbase[i], 3);
            }

            writer.WriteLine(builder.ToString());
        }

        private int? GetConvertedWeight(int? detail)
        {
            // A missing axle weight stays null instead of being converted.
            if (!detail.HasValue) return null;
            return (int?)_weightConverter.Convert(detail.Value, typeof(int),
                                  WeightConverterParameter.TenthsOfMetricTon, CultureInfo.InvariantCulture);
        }
    }
}
