/*
 * Computes the percentage rate of change of each close against the close Period items earlier,
 * using a ring buffer of Period slots indexed by i % period. Each slot is read before it is
 * overwritten with the current close, so it holds the value from exactly Period items back.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Rate of change (ROC) and momentum indicator calculation strategy class (2nd generation)
	/// </summary>
	public class RateOfChangeAndMomentumIndicatorStrategy : IndicatorCalculationStrategy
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
					"CloseColumn"
				};
		}

		/// <summary>
		/// Calculates the ROC_MTM indicator values on the given data source object and adds the result to the IndicatorColumn
		/// </summary>
		/// <remarks>
		/// For i >= Period:
		/// ROC_MTM = ((Value at current Item - Value at i - Period) / (Value at i - Period)) * 100
		/// </remarks>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns><c>True</c> if the operation is successful; <c>False</c> if SMA on the source data
		/// could not be calculated.</returns>
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			//Iterate over the close prices and calculate the rate of change
			var closeColumn = dataSource.CloseColumn;
			var rocolumn = dataSource.IndicatorColumn;
			int period = dataSource.Period;

			int i = 0;
			// Slots start at zero, so for the first Period items the division is by zero and the
			// stored value is whatever MakeSafe returns for it.
			var dataArray = new double[period];
			for (i = 0; i < period; ++i)
			{
				dataArray[i] = 0;
			}

			i = 0;
			foreach (var v in closeColumn)
			{
				int index = i % period;
				// Example with period 2: closes 10, 11, 12; item 2 reads slot 0, still holding 10,
				// giving 100 * (12 - 10) / 10 = 20.
				double roc = supportingCalculations.MakeSafe(100 * (v - dataArray[index]) / dataArray[index]);
				rocolumn[i] = roc;
				// Stored after the read, so the slot serves the item Period positions later.
				dataArray[index] = v;
				i++;
			}

			return true;
		}


	}
}
