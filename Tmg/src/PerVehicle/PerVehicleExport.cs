/*
 * Collects per-vehicle records from PVR data files and writes them out as fixed-field text lines.
 * Convert filters the source by the current Site and adds each valid record to a
 * VehicleRecordWriter, which keeps them sorted by key. WriteTo then emits the collected lines and
 * empties the writer, so several Convert calls can feed a single write.
 */
namespace Tmg.PerVehicle
{
	using Tormera.Common.IO;
	using Common;
	using Tormera.Communications;
	using DorriVia;
	using Tormera.Devices.DataCollection.ADR.PVR;
	using System;
	using System.IO;
	using Properties;

    public class PerVehicleExport : ITmgExport, IConversionProcess<PvrDataFile, bool>
    {
        #region Fields (1)

        /// <summary>
        /// Records added by Convert stay here until WriteTo flushes them.
        /// </summary>
        private readonly VehicleRecordWriter _writer;

        #endregion Fields

        #region Constructors (1)

        public PerVehicleExport(IDataPersistence persistUsing)
        {
            _writer = new VehicleRecordWriter(persistUsing);
        }

        #endregion Constructors

        #region Properties (6)

		public ITmgStationDetails Station { get; set; }

		public ISite Site { get; set; }

		public string ExportFilenameFormat { get { return TmgExportSettings.NameFormatPerVehicle; } }

		public bool AppendsToExisting { get { return true; } }

		public string LocalizedExportName
        {
            get { return Resources.PerVehicleExport_LocalizedExportName; }
        }

        #endregion Properties

        #region Methods (5)

        // Public Methods (3)

        public void ReadFrom(TextReader reader)
        {
            // Intentionally empty
        }

        public void WriteTo(IWriter writer)
        {
            _writer.WriteTo(writer);
        }

        /// <summary>
        /// Site is passed to the record filter, so set it before calling; the method returns true
        /// whenever it completes.
        /// </summary>
        public bool Convert(PvrDataFile source)
        {
            foreach (VehicleRecord record in source.ValidRecordsForTmgExport(Site))
            {
                _writer.Add(record);
            }

            return true;
        }
        #endregion Methods
    }
}
