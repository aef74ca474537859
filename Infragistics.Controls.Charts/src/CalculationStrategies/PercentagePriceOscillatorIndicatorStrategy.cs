/*
 * Computes the percentage price oscillator from the averages produced by the
 * ShortPriceOscillatorAverage and LongPriceOscillatorAverage supporting calculations, each handed
 * the whole data source. The two sequences are enumerated together. At each index the difference
 * is expressed as a percentage of the long average, passed through MakeSafe and written to
 * IndicatorColumn.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Percentage price oscillator indicator (2nd generation)
	/// </summary>
	public class PercentagePriceOscillatorIndicatorStrategy : IndicatorCalculationStrategy 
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
			basedOn.AddRange(supportingCalculations.ShortPriceOscillatorAverage.BasedOn);
			// The column list is whatever the two average calculations declare, so it follows any
			// change to their inputs.
			basedOn.AddRange(supportingCalculations.LongPriceOscillatorAverage.BasedOn);
			return basedOn;
		}

		/// <summary>
		/// Calculates the PPO indicator values on the given data source object and adds the result to the IndicatorColumn
		/// </summary>
		/// <remarks>
		/// For i >= Period:
		/// PPO = ((EMA(12) - EMA(26)) / EMA(26)) * 100
		/// </remarks>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns><c>True</c> if the operation is successful; <c>False</c> if SMA on the source data
		/// could not be calculated.</returns>
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			var ppoColumn = dataSource.IndicatorColumn;

			//Initiate the enumerators of the collections that are to be iterated over
			var shortPriceOscillatorAverageEnumerator = supportingCalculations.ShortPriceOscillatorAverage.Strategy(dataSource).GetEnumerator();
			// Each average picks its own input and period from the data source; their nth values
			// are paired by position.
			var longPriceOscillatorAverageEnumerator = supportingCalculations.LongPriceOscillatorAverage.Strategy(dataSource).GetEnumerator();

			//Initialize the index of for the loop
			int i = 0;

			//Iterate over both averages simultaneously and calculate PPO
			while (shortPriceOscillatorAverageEnumerator.MoveNext() && longPriceOscillatorAverageEnumerator.MoveNext())
			{
				// Example: short 10.5 and long 10.0 give 100 * 0.5 / 10 = 5. A zero long average
				// yields infinity or NaN, which MakeSafe receives.
				double ppo = supportingCalculations.MakeSafe(100 * (shortPriceOscillatorAverageEnumerator.Current
					- longPriceOscillatorAverageEnumerator.Current) / longPriceOscillatorAverageEnumerator.Current);
				ppoColumn[i] = ppo;
				i++;
			}
			// Always returns true; stopping early because one sequence is shorter is not reported.
			return true;
		}


	}
}
