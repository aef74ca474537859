/*
 * Computes the Chaikin oscillator. It takes the accumulation/distribution line from a streaming
 * strategy built in the constructor and, row by row, subtracts its long-period EMA from its
 * short-period EMA. BasedOn joins that strategy's inputs with the EMA's inputs.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Chaikin Oscillator
	/// </summary>
	/// <remarks>
	/// Reference: http://stockcharts.com/help/doku.php?id=chart_school:technical_indicators:chaikin_oscillator
	/// </remarks>
	public class ChaikinOscillatorIndicatorStrategy : IndicatorCalculationStrategy
	{
		/// <summary>
		/// This property is settable, and both BasedOn and CalculateIndicator read whatever is
		/// assigned here at the time of the call.
		/// </summary>
		internal StreamingIndicatorCalculationStrategy AccumulationDistributionStrategy { get; set; }

		public ChaikinOscillatorIndicatorStrategy()
		{
			AccumulationDistributionStrategy = new AccumulationDistributionIndicatorStrategy();
		}

		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			List<string> basedOn = new List<string>();
			basedOn.AddRange(AccumulationDistributionStrategy.BasedOn(dataSource, supportingCalculations));
			basedOn.AddRange(supportingCalculations.EMA.BasedOn);
			return basedOn;
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource,
			FinancialCalculationSupportingCalculations supportingCalculations)
		{
			//Populate indicator column
			IList<double> indicatorColumn = dataSource.IndicatorColumn;
			IEnumerable<double> accumulationDistribution = AccumulationDistributionStrategy.ProvideStream(dataSource, supportingCalculations);

			// The same stream is enumerated twice, once for each EMA, so each enumerator walks the
			// accumulation/distribution values on its own.
			var accumulationShortEMAEnum = supportingCalculations.EMA.Strategy(accumulationDistribution, dataSource.ShortPeriod).GetEnumerator();
			var accumulationLongEMAEnum = supportingCalculations.EMA.Strategy(accumulationDistribution, dataSource.LongPeriod).GetEnumerator();

			int i = 0;
			while (accumulationShortEMAEnum.MoveNext() && accumulationLongEMAEnum.MoveNext())
			{
				// No MakeSafe step is applied. For example, a short EMA of 5200 and a long EMA of
				// 5000 store 200.
				double voscValue = accumulationShortEMAEnum.Current - accumulationLongEMAEnum.Current;
				indicatorColumn[i] = voscValue;
				i++;
			}

			return true;
		}
	}
}
