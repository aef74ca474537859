using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Implements the calculation strategy for a Weighted Close indicator.
	/// </summary>
	public class WeightedCloseIndicatorStrategy : ItemwiseIndicatorCalculationStrategy
	{
		/// <summary>
		/// Returns a list of columns that this indicator strategy reacts to when values in these columns change.
		/// </summary>
		/// <param name="dataSource">The CalculationDataSource.</param>
		/// <param name="supportingCalculations">The object with all supporting calculations available for the calculation strategy</param>
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			return new List<string>{ "HighColumn", "LowColumn", "CloseColumn" };
		}

		/// <summary>
		/// Calculates a single indicator value.
		/// </summary>
		/// <param name="dataSource">The CalculationDataSource.</param>
		/// <param name="supportingCalculations">The object with all supporting calculations available for the calculation strategy</param>
		/// <param name="currentIndex">The current index at which the Indicator strategy will update the Indicator column.</param>
		public override bool CalculateIndicatorItem(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations, int currentIndex)
		{
			dataSource.IndicatorColumn[currentIndex] = (dataSource.HighColumn[currentIndex] + dataSource.LowColumn[currentIndex] + 2.0 * dataSource.CloseColumn[currentIndex]) / 4.0;
			return true;
		}
	}
}
