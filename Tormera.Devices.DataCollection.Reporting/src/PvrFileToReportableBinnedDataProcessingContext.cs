/*
 * Binned-count version of the processing context. It creates the report data from the first file's
 * array information and widens the report's start and end to cover every file processed.
 * FinalizeData does nothing, so the rows collected by the base class are returned as they stand.
 */
using System;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.Reporting
{
	internal class PvrFileToReportableBinnedDataProcessingContext : PvrFileToReportableDataProcessingContextBase<ReportableBinnedData, ReportableBinnedDataRow>
	{
		public PvrFileToReportableBinnedDataProcessingContext(BinnedStudy study) : base(study)
		{
		}

		protected override void InitializeContext(PvrDataFile file)
		{
			Data = new ReportableBinnedData(Study, file.BasicArrayInfo.Entries);
		}

		protected override void UpdateContext(PvrDataFile file)
		{
			// A MinValue start means no start has been set yet, so the file's start is taken.
			if (Data.Start == DateTime.MinValue || Data.Start > file.Started) 
				Data.Start = file.Started;

			if (Data.End < file.ActualFinished) 
				Data.End = file.ActualFinished;
		}

		protected override void FinalizeData()
		{

		}
	}
}
