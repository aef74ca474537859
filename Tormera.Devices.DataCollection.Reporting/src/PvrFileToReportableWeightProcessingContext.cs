/*
 * Weight-summary version of the processing context. Besides the counts kept by the base class, it
 * adds each counted vehicle's gross weight to its row and to per-column running totals. When the
 * data is finalized, those totals become an average weight per column, stored in the AverageWeight
 * row of the data.
 */
using System.Linq;
using DataCollection.Reporting.Abstractions;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.Operations;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.Reporting
{
	public class PvrFileToReportableWeightProcessingContext : PvrFileToReportableDataProcessingContextBase<ReportableBinnedWeightData, ReportableWeightSummaryDataRow>
	{
		private int[] _totalWeight;
		private int[] _totalVehicleCount;

		public PvrFileToReportableWeightProcessingContext(BinnedStudy study) : base(study)
		{
		}

		protected override void InitializeContext(PvrDataFile file)
		{
			// One slot per heading 0 column. ColumnsPerRecord is already set when this runs from
			// UpdateParametersFromFile.
			_totalWeight = Enumerable.Repeat(0, ColumnsPerRecord).ToArray();
			_totalVehicleCount = Enumerable.Repeat(0, ColumnsPerRecord).ToArray();
			Data = new ReportableBinnedWeightData(Study, file.BasicArrayInfo.Entries);
		}

		protected override void UpdateContext(PvrDataFile file)
		{
			// No MinValue check is needed, because ReportableBinnedWeightData starts at MaxValue
			// and ends at MinValue, so the first file sets both.
			if (Data.Start > file.Started) Data.Start = file.Started;
			if (Data.End < file.ActualFinished) Data.End = file.ActualFinished;
		}

		protected override void ProcessVehicleForSummary(Vehicle vehicle, ReportableWeightSummaryDataRow dataRow, int? firstHeadingIndex)
		{
			// Vehicles without a gross weight still count in the base grid but add nothing to the
			// weight totals, so the averages cover only weighed vehicles.
			if (vehicle.GrossWeight.HasValue && firstHeadingIndex.HasValue)
			{
				var weight = vehicle.GrossWeight.Value;
				dataRow.TotalWeight += weight;
				_totalWeight[firstHeadingIndex.Value] += weight;
				_totalVehicleCount[firstHeadingIndex.Value] +=1;
			}
		}

		public override void CompleteInterval(IntervalDetails intervalDetails)
		{
			// The base cast would see the interface DataRows, which returns a new List of the base
			// row type, so this override appends to the concrete list directly.
			AppendCurrentIntervalRowsTo(Data.DataRows);
		}

		protected override void FinalizeData()
		{
			// Integer division: weights totalling 2500 over 2 vehicles give 1250. A column with no
			// weighed vehicles gets 0.
			Data.AverageWeight.ColumnValues = _totalWeight.Zip(_totalVehicleCount, (weight, count) => (int?)(count > 0 ? weight/count : 0)).ToArray();
		}
	}
}
