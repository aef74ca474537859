/*
 * Writes, one item at a time, the midpoint of the high and low prices into IndicatorColumn,
 * reading nothing from other items.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Median price indicator (2nd generation)
	/// </summary>
	public class MedianPriceIndicatorStrategy : ItemwiseIndicatorCalculationStrategy 
	{
		/// <summary>
		/// Returns the list of the names of the columns that this strategy relies on
		/// </summary>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns>List of column names</returns>
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			// Only high and low are listed because the formula reads nothing else.
			return new List<string>
				{
					"HighColumn",
					"LowColumn"
				};
		}

		/// <summary>
		/// Calculates the Median Price indicator value on the given data source object at the given item index
		/// </summary>
		/// <remarks>
		/// Med = (High + Low) / 2
		/// </remarks>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <param name="currentIndex">Item index</param>
		/// <returns><c>True</c> if the operation is successful; <c>False</c> if values for the item index are invalid.</returns>
		public override bool CalculateIndicatorItem(FinancialCalculationDataSource dataSource,
			FinancialCalculationSupportingCalculations supportingCalculations, int currentIndex)
		{
			// Example: high 12 and low 10 give 11. Unlike the market facilitation index, the
			// result is not passed through MakeSafe, so it is stored exactly as computed.
			dataSource.IndicatorColumn[currentIndex] = (dataSource.HighColumn[currentIndex] + dataSource.LowColumn[currentIndex]) / 2.0;
			// Always reports success; no input validation happens here.
			return true;
		}
	}
}
