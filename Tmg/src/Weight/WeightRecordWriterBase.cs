/*
 * Collects vehicle records sorted by key and writes them in key order. A WriterCommon is built for
 * each run of records from the same site, and the subclass decides whether and how each record is
 * written. It also gives subclasses helpers that convert weights to pounds and lengths to tenths
 * of feet. The collection is emptied after each successful WriteTo, so Add and WriteTo form a
 * repeatable cycle.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using log4net;

using Tormera.Common.IO;
using Tormera.Core.Converters;
using DorriVia;

using Tmg.PerVehicle;

namespace Tmg.Weight
{
    internal abstract class WeightRecordWriterBase
    {
        protected readonly ILog _logger;

        private readonly IDataPersistence _persistUsing;

        /// <summary>
        /// A SortedDictionary makes output follow key order. Add throws an ArgumentException when a
        /// key is already present.
        /// </summary>
        private readonly IDictionary<string, VehicleRecord> _records = new SortedDictionary<string, VehicleRecord>();

        private readonly WeightConverter _weightConverter = new WeightConverter();

        private readonly LengthConverter _lengthConverter = new LengthConverter();

        protected internal WeightRecordWriterBase(IDataPersistence persistUsing)
        {
            // The logger is named after the runtime subclass type, not this base class.
            _logger = LogManager.GetLogger(GetType());
            _persistUsing = persistUsing;
        }

        public void Add(VehicleRecord record)
        {
            _records.Add(record.Key, record);
        }

        public void WriteTo(IWriter writer)
        {
            WriterCommon common = null;
            foreach (var record in _records.Values)
            {
                // WriterCommon is rebuilt only when the site differs from the previous record's
                // site. A site that appears in separate runs gets a new instance for each run.
                if (common == null || common.Site != record.Site)
                {
                    common = new WriterCommon(record.Site, _persistUsing);
                }

                if (OutputThisRecord(common, record))
                {
                    AppendLineForRecord(common, record, writer);
                }
            }

            // Clearing prevents a later WriteTo from repeating records. If a write throws first,
            // the records remain.
            _records.Clear();
        }

        protected abstract bool OutputThisRecord(WriterCommon common, VehicleRecord record);

        protected abstract void AppendLineForRecord(WriterCommon common, VehicleRecord record, IWriter writer);

        /// <summary>
        /// Null in gives null out; any other value is converted to whole pounds.
        /// </summary>
        protected int? GetConvertedWeight(int? detail)
        {
            if (!detail.HasValue)
                return null;

            return (int?)_weightConverter.Convert(detail.Value, typeof(int), WeightConverterParameter.Pounds, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A missing value yields an empty string rather than a number.
        /// </summary>
        protected string GetConvertedWeightString(int? detail)
        {
            return GetConvertedWeight(detail)?.ToString("D", CultureInfo.InvariantCulture) ?? string.Empty;
        }

        /// <summary>
        /// Null in gives null out; any other value is converted to whole tenths of feet.
        /// </summary>
        protected int? GetConvertedLength(int? detail)
        {
            if (!detail.HasValue)
                return null;

            return (int?)_lengthConverter.Convert(detail.Value, typeof(int), LengthConverterParameter.TenthsOfFeet, CultureInfo.InvariantCulture);
        }

        protected string GetConvertedLengthString(int? detail)
        {
            return GetConvertedLength(detail)?.ToString("D", CultureInfo.InvariantCulture) ?? string.Empty;
        }
    }
}
