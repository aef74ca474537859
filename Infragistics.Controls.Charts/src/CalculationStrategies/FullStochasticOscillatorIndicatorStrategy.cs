/*
 * Produces the full stochastic oscillator by streaming %K values from a
 * PercentKCalculationStrategy and smoothing them with the shared EMA supporting calculation over
 * ShortPeriod. The smoothed values are written into IndicatorColumn in enumeration order, and
 * BasedOn merges the columns %K needs with those the EMA reports.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Full Stochastic Oscillator indicator (2nd generation)
	/// </summary>
	public class FullStochasticOscillatorIndicatorStrategy : IndicatorCalculationStrategy
	{
		/// <summary>
		/// Source of the %K stream; both BasedOn and CalculateIndicator read it, so replacing it
		/// changes the inputs and the values together.
		/// </summary>
		internal StreamingIndicatorCalculationStrategy PercentKStrategy { get; set; }

		/// <summary>
		/// Constructor
		/// </summary>
		public FullStochasticOscillatorIndicatorStrategy()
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
		/// Calculates the Full Stochastic Oscillator Indicator values on the given data source object.
		/// </summary>
		/// <remarks>
		/// Full Stochastic Oscillator Price = EMA(%K,ShortPeriod)
		/// </remarks>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns><c>True</c> if the operation is successful; <c>False</c> if SMA on the source data
		/// could not be calculated.</returns>
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			var percentKStream = PercentKStrategy.ProvideStream(dataSource, supportingCalculations);
			// The period comes from ShortPeriod, whereas the slow oscillator fixes it at 3; the
			// EMA takes a stream rather than a column, so no intermediate %K column is kept here.
			var fullStochasOsc = supportingCalculations.EMA.Strategy(percentKStream, dataSource.ShortPeriod);
			int index = 0;
			// The nth smoothed value is written at item n, starting from 0, and is copied without
			// MakeSafe.
			foreach (double d in fullStochasOsc)
			{
				dataSource.IndicatorColumn[index] = d;
				index++;
			}
			return true;
		}

	}
}
