/*
 * Builds a negative volume index that changes only on items whose volume fell from the previous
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
	/// Negative volume index indicator (2nd generation)
	/// </summary>
	public class NegativeVolumeIndexIndicatorStrategy : IndicatorCalculationStrategy 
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
		/// Calculates the NVI indicator values on the given data source object and adds the result to the IndicatorColumn
		/// </summary>
		/// <remarks>
		/// For i >= Period:
		/// If the volume for the item is lower than the volume for the previous day,
		/// NVI = (change in closing price from the day before). 
		/// The Negative Volume Index remains the same if the volume for the item is
		/// higher than or equal to the volume for the previous day.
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
			var negativeVolumeIndex = dataSource.IndicatorColumn;

			//Calculate indicator values
			double nvi = 0;
			double nviTemp = 0;
			// Running index after the previous item; while it is zero, changes are added unscaled.
			double nviPrev = 0;
			
			//Initialize first value to zero
			if (negativeVolumeIndex.Count > 0) { negativeVolumeIndex[0] = nvi; }
			//Iterate and calculate the indicator column
			for (int i = 1; i < negativeVolumeIndex.Count; i++)
			{
				// Equal or higher volume leaves nvi as it was, so the previous value is carried
				// forward.
				if (volumes[i] < volumes[i - 1])
				{
					nviTemp = (closePrices[i] - closePrices[i - 1]) / closePrices[i - 1];
					nviTemp = supportingCalculations.MakeSafe(nviTemp);
					// The index starts at 0, so the first qualifying change is added directly and
					// later ones are multiplied by the running value's magnitude. Example: closes 100 to 110
					// on falling volume set nvi to 0.1; a later 110 to 121 on falling volume adds
					// 0.1 * 0.1, giving 0.11.
					if (nviPrev != 0)
					{
						nvi += nviTemp * Math.Abs(nviPrev);
					}
					else
					{
						nvi += nviTemp;
					}
				}
				negativeVolumeIndex[i] = nvi;
				nviPrev = nvi;
			}
			return true;
		}

	}
}
