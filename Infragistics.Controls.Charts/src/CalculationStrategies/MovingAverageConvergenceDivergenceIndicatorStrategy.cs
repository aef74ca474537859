/*
 * Computes MACD as the short-period exponential average of the typical price minus the long-period
 * one, both obtained from the shared EMA supporting calculation. The two averaged sequences are
 * walked in lockstep, and each difference, passed through MakeSafe, is written at the matching
 * index of IndicatorColumn. The loop stops when either sequence ends.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Moving average convergence divergence indicator (2nd generation)
	/// </summary>
	public class MovingAverageConvergenceDivergenceIndicatorStrategy : IndicatorCalculationStrategy 
	{
		/// <summary>
		/// Returns the list of the names of the columns that this strategy relies on
		/// </summary>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns>List of column names</returns>
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			var basedOn = new List<string>();
			basedOn.AddRange(dataSource.TypicalColumn.BasedOn);
			// The EMA's own dependencies are added to the typical price inputs.
			basedOn.AddRange(supportingCalculations.EMA.BasedOn);
			return basedOn;
		}

		/// <summary>
		/// Calculates the MACD indicator values on the given data source object and adds the result to the IndicatorColumn
		/// </summary>
		/// <remarks>
		/// For i >= Period:
		/// MACD = EMA(ShortPeriod) - EMA(LongPeriod)
		/// </remarks>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns><c>True</c> if the operation is successful; <c>False</c> if SMA on the source data
		/// could not be calculated.</returns>
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			var typicalColumn = dataSource.TypicalColumn;
			var macdColumn = dataSource.IndicatorColumn;

			int shortPeriod = dataSource.ShortPeriod;
			// Nothing checks that the short period is below the long one; swapping them only flips
			// the sign of every value.
			int longPeriod = dataSource.LongPeriod;

			//Initiate the enumerators of the collections that are to be iterated over
			var shortEmaEnumerator = supportingCalculations.EMA.Strategy(typicalColumn, shortPeriod).GetEnumerator();
			// Both averages read the same TypicalColumn, so their nth values refer to the same
			// item.
			var longEmaEnumerator = supportingCalculations.EMA.Strategy(typicalColumn, longPeriod).GetEnumerator();

			//Initialize the index of for the loop
			int i = 0;

			//Iterate over both averages simultaneously and calculate MACD
			while (shortEmaEnumerator.MoveNext() && longEmaEnumerator.MoveNext())
			{
				// Example: short EMA 10.5 and long EMA 10.0 give 0.5 at this index.
				double macd = supportingCalculations.MakeSafe(shortEmaEnumerator.Current - longEmaEnumerator.Current);
				macdColumn[i] = macd;
				i++;
			}
			return true;
		}


	}
}
