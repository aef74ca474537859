/*
 * Fills the indicator column with the %K values from a streaming strategy created in the
 * constructor, copied unchanged and in order. BasedOn reports only that strategy's inputs.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	public class FastStochasticOscillatorIndicatorStrategy : IndicatorCalculationStrategy
    {
		/// <summary>
		/// This property is settable, and both methods read it at the time of the call. Values are
		/// stored without MakeSafe.
		/// </summary>
		internal StreamingIndicatorCalculationStrategy PercentKStrategy { get; set; }

		public FastStochasticOscillatorIndicatorStrategy()
		{
			PercentKStrategy = new PercentKCalculationStrategy();
		}

		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			List<string> basedOn = 
				new List<string>();
			basedOn.AddRange(PercentKStrategy.BasedOn(dataSource, supportingCalculations));
			return basedOn;
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			IEnumerable<double> percentValues = PercentKStrategy.ProvideStream(dataSource, supportingCalculations);
			int j = 0;
			foreach (double value in percentValues) {
				dataSource.IndicatorColumn[j] = value;
				j++;
			}

			return true;
		}
	}
}
