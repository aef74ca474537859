/*
 * Accumulates vehicle counts into report rows, one grid of rows per interval.
 * UpdateParametersFromFile must be called before the first interval. On the first file it adjusts
 * the study, sets the column count and lets the subclass create Data; on every file it lets the
 * subclass update the time span and refreshes the date parameters. StartInterval builds a fresh
 * grid, ProcessVehicle increments counts in it, and CompleteInterval appends it to Data.
 * GetFinalizedDataAs lets the subclass finish before returning Data.
 */
using DataCollection.Reporting.Abstractions;
using System;
using System.Collections.Generic;
using Tormera.Common;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Operations;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.Reporting
{
	public abstract class PvrFileToReportableDataProcessingContextBase<TDataType, TRowType> : IPvrFileToReportableDataProcessingContext where TDataType : IReportableBinnedData where TRowType : ReportableBinnedDataRow, new()
	{
		private readonly ReportableDataHelper<TRowType> _reportableDataHelper = new ReportableDataHelper<TRowType>();
		/// <summary>
		/// False until the first file has set up the study and Data. Once set it is never cleared,
		/// so one instance serves a single run.
		/// </summary>
		private bool secondOrSubsequentFile;

		protected abstract void InitializeContext(PvrDataFile file);
		protected abstract void UpdateContext(PvrDataFile file);
		protected abstract void FinalizeData();

		protected PvrFileToReportableDataProcessingContextBase(BinnedStudy study)
		{
			Study = study;
		}

		protected TDataType Data { get; set; }

		protected int ColumnsPerRecord { get; private set; }

		protected BinnedStudy Study { get; set; }

		public void StartInterval(IntervalDetails newIntervalDetails)
		{
			// Heading 2 gives the number of sections and heading 1 the number of rows per section.
			// A heading with no limits still yields one section or row, so the grid is never
			// empty.
			var sections = Study.NumberOfLimitsInHeading(2);
			if (sections == 0) sections = 1;
			var rows = Study.NumberOfLimitsInHeading(1);
			if (rows == 0) rows = 1;

			_reportableDataHelper.PrepareNewInterval(newIntervalDetails, sections, rows, ColumnsPerRecord);
		}

		public TReportableData GetFinalizedDataAs<TReportableData>() where TReportableData : class, IReportableData
		{
			FinalizeData();
			// Returns null if Data is not of the requested type.
			return Data as TReportableData;
		}

		public virtual void CompleteInterval(IntervalDetails intervalDetails)
		{
			// This cast succeeds only if the interface DataRows is the live List of the row type.
			// A subclass whose rows are held differently must override this method, as the weight
			// context does.
			var itemList = Data.DataRows as List<TRowType>;
			if (itemList == null)
				throw new InvalidOperationException("Unable to cast {0}.DataRows to a List<{1}>.".FormatWith(typeof (TDataType).FullName, typeof (TRowType).FullName));

			AppendCurrentIntervalRowsTo(itemList);
		}

		protected void AppendCurrentIntervalRowsTo(List<TRowType> rowList)
		{
			rowList.AddRange(_reportableDataHelper.GetCurrentIntervalRecords());
		}

		public void UpdateParametersFromFile(PvrDataFile file)
		{
			if (!secondOrSubsequentFile)
			{
				// Only the first file adjusts the study, so later files' array information does
				// not change it.
				Study.AdjustArrayInformationForStudy(file.BasicArrayInfo.Entries, FlowToChannelMapping.UniqueExitAndEntryFlows);
				Study.AdjustChannelHeadingToMatchUniqueFlows();
				// Heading 0 limits set the number of count columns per row. The value must be set
				// before InitializeContext, which subclasses use to size their arrays.
				ColumnsPerRecord = Study.NumberOfLimitsInHeading(0);
				InitializeContext(file);
				Data.AddStandardReportParametersForStudy(Study);
				secondOrSubsequentFile = true;
			}

			UpdateContext(file);

			// Set again after every file, so the parameters reflect the span widened by
			// UpdateContext.
			Data.Parameters["ReportDataFrom"] = new ReportParameter("ReportDataFrom", Data.Start);
			Data.Parameters["ReportDataTo"] = new ReportParameter("ReportDataTo", Data.End);
		}

		public void ProcessVehicle(Vehicle vehicle)
		{
			// Vehicles whose status is anything other than NoProblems are skipped. A vehicle with
			// no status is counted.
			if (vehicle.Status.HasValue && (vehicle.Status != VehicleStatusFlag.NoProblems)) return;

			vehicle.Channel = Study.FlowMapping[vehicle.FlowNumber];
			var firstHeadingIndex = vehicle.GetHeadingIndexFor(Study.Headings[0]);
			var secondHeadingIndex = vehicle.GetHeadingIndexFor(Study.Headings[1]);
			var thirdHeadingIndex = vehicle.GetHeadingIndexFor(Study.Headings[2]);
			// A vehicle that falls outside any of the three headings is not counted. Heading 2
			// selects the section, heading 1 the row and heading 0 the column, which matches the
			// grid shape from StartInterval.
			if (firstHeadingIndex.HasValue && secondHeadingIndex.HasValue && thirdHeadingIndex.HasValue)
			{
				var record = _reportableDataHelper.CurrentInterval[thirdHeadingIndex.Value, secondHeadingIndex.Value];
				// Column values start at 0 in each new grid, so each vehicle adds one to its
				// column.
				record.ColumnValues[firstHeadingIndex.Value] += 1;
				ProcessVehicleForSummary(vehicle, record, firstHeadingIndex);
			}
		}

		/// <summary>
		/// Hook for subclasses to gather extra totals per vehicle. It is called only when all three
		/// heading indexes were found.
		/// </summary>
		protected virtual void ProcessVehicleForSummary(Vehicle vehicle, TRowType dataRow, int? firstHeadingIndex)
		{

		}
	}
}
