/*
 * Computes on-balance volume as a running total that starts at the first item's volume. Each later
 * item's volume is then added or subtracted according to whether its close rose or fell from the
 * previous close. Only as many items as the shorter of the close and volume columns are processed,
 * and values are stored without MakeSafe.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// On balance volume indicator (2nd generation)
	/// </summary>
	public class OnBalanceVolumeIndicatorStrategy : IndicatorCalculationStrategy 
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
					"CloseColumn",
					"VolumeColumn"
				};
		}

		/// <summary>
		/// Calculates the OBV indicator values on the given data source object and adds the result to the IndicatorColumn
		/// </summary>
		/// <remarks>
		/// For i &gt;= Period:
		/// If the value of the current closing price is higher than the previous
		/// closing price, the volume for the current item will be added to the previous value
		/// of OBV. If the closing price for the current item is lower than the previous closing
		/// price, the volume for the current item will be subtracted from the OBV value.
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
			var onBalanceVolume = dataSource.IndicatorColumn;
			int count = 0;

			//Determine iteration range
			if (closePrices != null && volumes != null)
			{
				// If either column is null, count stays 0 and nothing is written.
				count = Math.Min(closePrices.Count, volumes.Count);
			}
			//Calculate indicator values
			double obv = 0;
			if (count > 0)
			{
				// Seeding with the first volume rather than zero offsets every later value by that
				// amount.
				obv = volumes[0];
				onBalanceVolume[0] = obv;
			}
			for (int i = 1; i < count; i++)
			{
				int curPrevClosePricesSign = Math.Sign(closePrices[i] - closePrices[i - 1]);
				// Example: closes 10, 11, 10 with volumes 100, 50, 30 give OBV 100, 150, 120.
				switch (curPrevClosePricesSign)
				{
					case -1:
						//If i'th close < (i-1)'th close, decrease OBV by i'th volume
						obv -= volumes[i];
						break;
					case 0:
						//If i'th close == (i-1)'th close, dismiss volume, keep OBV unchanged
						break;
					case 1:
						//If i'th close > (i-1)'th close, increase OBV by i'th volume
						obv += volumes[i];
						break;
				}
				// Written on every iteration, so an unchanged close repeats the previous total.
				onBalanceVolume[i] = obv;
			}
			// Always reports success, even when no items were processed.
			return true;
		}
	}
}
