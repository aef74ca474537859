/*
 * Computes, for each item independently, the high-low range divided by volume and stores it in
 * IndicatorColumn; no state is shared between items, and the returned names list exactly the three
 * columns the formula reads.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Market facilitation index indicator (2nd generation)
	/// </summary>
	public class MarketFacilitationIndexIndicatorStrategy : ItemwiseIndicatorCalculationStrategy 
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
					"HighColumn",
					"LowColumn",
					"VolumeColumn"
				};
		}

		/// <summary>
		/// Calculates the MFI indicator value on the given data source object at the given item index
		/// </summary>
		/// <remarks>
		/// MFI = (High - Low)/Volume
		/// </remarks>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <param name="currentIndex">Item index</param>
		/// <returns><c>True</c> if the operation is successful; <c>False</c> if values for the item index are invalid.</returns>
		public override bool CalculateIndicatorItem(FinancialCalculationDataSource dataSource,
			FinancialCalculationSupportingCalculations supportingCalculations, int currentIndex)
		{
			// Example: high 12, low 10 and volume 4 give (12 - 10) / 4 = 0.5. A zero volume makes
			// the division yield infinity or NaN, and that value goes to MakeSafe before it is
			// stored.
			dataSource.IndicatorColumn[currentIndex] = supportingCalculations.MakeSafe((dataSource.HighColumn[currentIndex]
				- dataSource.LowColumn[currentIndex]) / dataSource.VolumeColumn[currentIndex]);
			// Always reports success.
			return true;
		}
	}
}
