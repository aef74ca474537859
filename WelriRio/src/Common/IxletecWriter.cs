/*
 * Writes each IxletecExportRecord as one fixed-field line: record type, state and station codes,
 * date and hour, total and per-bin counts five characters wide, interval fields, then start and
 * end times. Subclasses supply the record type, and every record is written.
 */
namespace Tormera.WelriRio.Common
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using Tmg;
	using Tmg.Common;
	using Tormera.Common.IO;
	using Tormera.Common.Text;
	using DorriVia;

	internal class IxletecWriter : RecordWriterBase<IxletecExportRecord>
	{
		/// <summary>
		/// The constant for the record type.
		/// </summary>
		private readonly string _recordType;

		/// <summary>
		/// Initializes a new instance of the <see cref="IxletecWriter"/> class.
		/// </summary>
		/// <param name="persistence">
		/// The persistence object.
		/// </param>
		/// <param name="recordType">
		/// Type of the record.
		/// </param>
		protected IxletecWriter(IDataPersistence persistence, string recordType)
			: base(persistence)
		{
			_recordType = recordType;
		}

		protected override void AppendLineForRecord(WriterCommon common, IxletecExportRecord record, IWriter writer)
		{
			FieldWriter builder = new FieldWriter { DefaultFormat = FieldFormat.Alpha };

			builder.Append(_recordType);
			builder.Append(common.GetStateCode());
			builder.Append(common.GetStationCodeForArray(record.ArrayKey));
			builder.Append(WriterCommon.GetLegacyDateString(record.Started));
			
			builder.Append($"{record.Started.Hour:00}");
			builder.AppendField(record.TotalVolume, 5);
			foreach (var countData in record)
			{
				builder.AppendField(countData, 5);
			}

			// this interval seems arbitrary
			builder.AppendField(0, 1);
			// An EndTime 59 minutes 59 seconds after Started gives 59.98 minutes, which
			// Convert.ToInt16 rounds to 60.
			builder.AppendField(Convert.ToInt16(record.EndTime.Subtract(record.Started).TotalMinutes), 2);
			builder.AppendField(1, 2);

			AppendTimeInformation(record, builder);

			writer.WriteLine(builder.ToString());
		}

		protected override bool OutputThisRecord(WriterCommon common, IxletecExportRecord record)
		{
			return true;
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Formalized in another framework")]
		internal static void AppendTimeInformation(IIxletecExportRecord record, FieldWriter builder)
		{
			// Adding one minute writes a start of 08:00 as 0801.
			builder.Append($"{record.Started.AddMinutes(1d):HHmm}");

			// An end of 23:59:59 is written as the literal 2400 rather than the 0000 that adding a
			// second would give; other ends gain one second, so 08:59:59 becomes 0900.
			string endTimeFormat = record.EndTime.TimeOfDay == new TimeSpan(23, 59, 59) ? "2400" : "{0:HHmm}";

			builder.AppendFormat(CultureInfo.InvariantCulture, endTimeFormat, record.EndTime.AddSeconds(1d));
		}
	}
}
