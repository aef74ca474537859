/*
 * Produces the slow stochastic oscillator by streaming %K values from a
 * PercentKCalculationStrategy and smoothing them with the shared EMA supporting calculation over a
 * fixed period of 3. The smoothed values go into IndicatorColumn in enumeration order, and BasedOn
 * merges the columns %K needs with those the EMA reports.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Slow stochastic oscillator indicator calculation strategy class (3rd generation)
	/// </summary>
	public class SlowStochasticOscillatorIndicatorStrategy : IndicatorCalculationStrategy
	{
		/// <summary>
		/// Source of the %K stream; BasedOn and CalculateIndicator both read it, so replacing it
		/// changes inputs and values together.
		/// </summary>
		internal StreamingIndicatorCalculationStrategy PercentKStrategy { get; set; }

		/// <summary>
		/// Constructor that is used to initiate and establish the %K (i.e. Fast Stochastic Oscillator) strategy
		/// </summary>
		public SlowStochasticOscillatorIndicatorStrategy()
			: base()
		{
			PercentKStrategy = new PercentKCalculationStrategy();
		}

		/// <summary>
		/// Returns the list of the names of the columns that this strategy relies on
		/// </summary>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns>List of column names</returns>
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			var basedOn = new List<string>();
			basedOn.AddRange(PercentKStrategy.BasedOn(dataSource, supportingCalculations));
			basedOn.AddRange(supportingCalculations.EMA.BasedOn);
			return basedOn;
		}

		/// <summary>
		/// Calculates the slow stochastic oscillator indicator values on the given data source object
		/// and adds the result to the IndicatorColumn
		/// </summary>
		/// <remarks>
		/// Slow Stochastic Oscillator Price = EMA(%K,3)
		/// </remarks>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns><c>True</c> if the operation is successful; <c>False</c> if slow stochastic oscillator cannot be calculated</returns>
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			var pKStream = PercentKStrategy.ProvideStream(dataSource, supportingCalculations);
			// The period of 3 is fixed here and does not follow any data source period, unlike the
			// full oscillator's ShortPeriod.
			var slowStochasticData = supportingCalculations.EMA.Strategy(pKStream, 3);
			int index = 0;
			// The nth smoothed value is stored at item n, starting at 0, without MakeSafe.
			foreach (double d in slowStochasticData)
			{
				dataSource.IndicatorColumn[index] = d;
				index++;
			}
			// Always reports success.
			return true;
		}

	}
}
