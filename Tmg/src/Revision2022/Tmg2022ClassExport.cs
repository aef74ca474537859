/*
 * Turns an ADR binned data file into class count records for the 2022 export and writes them
 * through a writer chosen once at construction. Convert pulls rows grouped by axles per vehicle,
 * date/time and channel at the file's main interval, wraps each row in a ClassRecord and queues it
 * on the writer. WriteTo later emits everything queued, so it follows Convert. Site is read during
 * Convert and should be set before it. Reading is not supported.
 */
using System;
using System.IO;
using Tormera.Communications;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tmg.Common;
using Tmg.VehicleClass;
using static DataCollection.Reporting.Abstractions.AdrBinnedDataFileExtensions;

namespace Tmg.Revision2022
{
	internal class Tmg2022ClassExport : ITmgExportFromBinned, IConversionProcess<AdrBinnedDataFile, bool>
	{
		#region Fields
		private readonly RecordWriterBase<ClassRecord> _writer;
		private readonly Tmg2022OptionsViewModel _options;
		#endregion

		#region Construction

		public Tmg2022ClassExport(IDataPersistence dataPersistence, Tmg2022OptionsViewModel options)
		{
			AppendsToExisting = true;
			ExportFilenameFormat = "{ShortState}{ShortYear}.cla";
			_options = options;
			// The output format option is read only here, so changing it after construction does
			// not switch between the pipe-delimited and fixed-format writers.
			_writer = _options.OutputFormat == Tmg2022OutputFormat.PipeDelimited ? (RecordWriterBase<ClassRecord>)new Tmg2022PipeDelimitedClassWriter(dataPersistence) : new Tmg2022FixedFormatClassWriter(dataPersistence);
		}

		public ITmgStationDetails Station { get; set; }

		public ISite Site { get; set; }

		public string ExportFilenameFormat { get; }

		public bool AppendsToExisting { get; }
		#endregion

		#region Members
		public void ReadFrom(TextReader reader)
		{
			throw new NotSupportedException();
		}

		public void WriteTo(Tormera.Common.IO.IWriter writer)
		{
			_writer.Write(writer);
		}

		public string LocalizedExportName => _options.OutputFormat == Tmg2022OutputFormat.PipeDelimited ? Properties.Resources.Tmg2022ClassExport_PipeDelimited : Properties.Resources.Tmg2022ClassExport_FixedFormat;

		#endregion

		public bool Convert(AdrBinnedDataFile source)
		{
			var adrIntervalInMinutes = source.MainInterval;
			var binnedData = source.GetDataAs(BinnedStudyHeadingType.AxlesPerVehicle, BinnedStudyHeadingType.DateTime, BinnedStudyHeadingType.Channel, adrIntervalInMinutes, site: Site);

			return ConvertFromReportableBinnedData(binnedData, adrIntervalInMinutes);
		}

		/// <summary>
		/// Returns true whatever the row count; an empty data set simply queues nothing.
		/// </summary>
		public bool ConvertFromReportableBinnedData(DataCollection.Reporting.Abstractions.ReportableBinnedData data, int interval)
		{
			foreach (var dataRow in data.DataRows)
			{
				var classRecord = new ClassRecord(data.Site, dataRow.Started, dataRow.RowSort, dataRow.ColumnValues, 15, interval);
				_writer.Add(classRecord);
			}
			return true;
		}
	}
}
