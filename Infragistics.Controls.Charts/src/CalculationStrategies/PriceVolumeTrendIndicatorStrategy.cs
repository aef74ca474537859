/*
 * Accumulates the price-volume trend: item 0 holds 0, and each later item adds its volume times
 * the relative change from the previous close to the running total.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Price volume trend indicator (2nd generation)
	/// </summary>
	public class PriceVolumeTrendIndicatorStrategy : IndicatorCalculationStrategy 
	{
		/// <summary>
		/// Returns the list of the names of the columns that this strategy relies on
		/// </summary>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns>List of column names</returns>
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			return new List<string>
				{
					"VolumeColumn",
					"CloseColumn"
				};
		}

		/// <summary>
		/// Calculates the PVT indicator values on the given data source object and adds the result to the IndicatorColumn
		/// </summary>
		/// <remarks>
		/// At item 0 PVT equals 0
		/// For i > 0:
		/// PVT = volume * ((currentClose - previousClose) / previousClose) + previousPVT
		/// </remarks>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns><c>True</c> if the operation is successful; <c>False</c> if SMA on the source data
		/// could not be calculated.</returns>
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			//Retrieve the data columns
			var closePrices = dataSource.CloseColumn;
			var volumes = dataSource.VolumeColumn;
			var pvtc = dataSource.IndicatorColumn;

			//Calculate indicator values
			double pvt = 0;
			// The count comes from the data source, not from a column, so the close and volume
			// columns are read up to that index.
			int count = dataSource.Count;
			if (count > 0)
			{
				pvtc[0] = pvt;
			}
			for (int i = 1; i < count; i++)
			{
				// Each increment passes through MakeSafe before it joins the total, so a zero
				// previous close is handled per term rather than on the total. Example: volume
				// 1000 with closes 50 to 51 adds 1000 * 1 / 50 = 20.
				pvt += supportingCalculations.MakeSafe(volumes[i]
					* (closePrices[i] - closePrices[i - 1]) / closePrices[i - 1]);
				// Written each iteration, so the column holds the cumulative value at every item.
				pvtc[i] = pvt;
			}
			return true;
		}


	}
}
