/*
 * Builds a positive volume index that changes only on items whose volume rose from the previous
 * item. It adds the relative close change, scaled by the running index once that index is nonzero.
 * The loop runs to IndicatorColumn's count and reads the close and volume columns by index, so
 * they need at least as many items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Positive volume index indicator (2nd generation)
	/// </summary>
	public class PositiveVolumeIndexIndicatorStrategy : IndicatorCalculationStrategy 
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
		/// Calculates the PVI indicator values on the given data source object and adds the result to the IndicatorColumn
		/// </summary>
		/// <remarks>
		/// For i &gt;= Period:
		/// If the volume for the item is higher than the volume for the previous day,
		/// PVI=(change in closing price from the day before).
		/// The Positive Volume Index remains the same if the volume for the item is
		/// is lower than or equal to the volume for the previous day.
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
			var positiveVolumeIndex = dataSource.IndicatorColumn;
			//Calculate indicator values
			double pvi = 0;
			double pviTemp = 0;
			// Running index after the previous item; while it is zero, changes are added unscaled.
			double pviPrev = 0;

			//Initialize first value to zero
			if (positiveVolumeIndex.Count > 0) { positiveVolumeIndex[0] = pvi; }
			//Iterate and calculate the indicator column
			for (int i = 1; i < positiveVolumeIndex.Count; i++)
			{
				// Equal or lower volume leaves pvi unchanged, so the previous value is carried
				// forward.
				if (volumes[i] > volumes[i - 1])
				{
					pviTemp = (closePrices[i] - closePrices[i - 1]) / closePrices[i - 1];
					pviTemp = supportingCalculations.MakeSafe(pviTemp);
					// The index starts at 0, so the first qualifying change is added as is and
					// later ones are multiplied by the running value's magnitude. Example: closes 50 to 55 on
					// rising volume set pvi to 0.1; a later 55 to 44 on rising volume adds -0.2 *
					// 0.1, giving 0.08.
					if (pviPrev != 0)
					{
						pvi += pviTemp * Math.Abs(pviPrev);
					}
					else
					{
						pvi += pviTemp;
					}
				}
				positiveVolumeIndex[i] = pvi;
				pviPrev = pvi;
			}
			return true;
		}

	}
}
