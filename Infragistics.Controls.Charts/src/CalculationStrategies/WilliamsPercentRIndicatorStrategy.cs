using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Implements the calculation strategy for a Williams %R indicator.
	/// </summary>
	public class WilliamsPercentRIndicatorStrategy : IndicatorCalculationStrategy
	{
		/// <summary>
		/// Returns a list of columns that this indicator strategy reacts to when values in these columns change.
		/// </summary>
		/// <param name="dataSource">The CalculationDataSource</param>
		/// <param name="supportingCalculations">The object with all supporting calculations available for the calculation strategy</param>
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			return new List<string>() { "HighColumn", "LowColumn", "CloseColumn" };
		}
		/// <summary>
		/// Calculates all indicator values.
		/// </summary>
		/// <param name="dataSource">The CalculationDataSource.</param>
		/// <param name="supportingCalculations">The object with all supporting calculations available for the calculation strategy</param>
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			int period = dataSource.Period;
			IList<double> high = dataSource.HighColumn;
			IList<double> low = dataSource.LowColumn;
			for (int i = 0; i < dataSource.Count; i++)
			{
				int count = Math.Min(period, i + 1);
				double HH = double.MinValue, LL = double.MaxValue;
				for (int j = 0; j < count; j++)
				{
					if (!double.IsNaN(high[i - j]))
					{
						HH = Math.Max(HH, high[i - j]);
					}
					if (!double.IsNaN(low[i - j]))
					{
						LL = Math.Min(LL, low[i - j]);
					}
				}
				dataSource.IndicatorColumn[i] = supportingCalculations.MakeSafe((dataSource.CloseColumn[i] - HH) / (HH - LL) * 100);
			}
			return true;
		}
	}
}
