/*
 * Copies the data source's TypicalColumn into IndicatorColumn item by item, so the indicator shows
 * the typical price series exactly as the data source supplies it.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Typical price indicator (2nd generation)
	/// </summary>
	public class TypicalPriceIndicatorStrategy : IndicatorCalculationStrategy 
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
			// Reports TypicalColumn's own dependencies rather than naming columns, so whatever it
			// is derived from counts as an input here.
			basedOn.AddRange(dataSource.TypicalColumn.BasedOn);
			return basedOn;
		}

		/// <summary>
		/// Calculates the TP indicator value on the given data source object at the given item index
		/// and adds the result to the IndicatorColumn
		/// </summary>
		/// <remarks>
		/// For i = {0 ... Count}
		/// TP = (High + Low + Close) / 3
		/// </remarks>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns><c>True</c> if the operation is successful; <c>False</c> if values for the item index are invalid.</returns>
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			// Writes from index 0, so the nth typical value lands on item n.
			int index = 0;
			// No arithmetic happens here: the value is copied as enumerated, without MakeSafe, and
			// the remark's formula is whatever TypicalColumn produces.
			foreach (var value in dataSource.TypicalColumn)
			{
				dataSource.IndicatorColumn[index] = value;
				index++;
			}
			// Always reports success.
			return true;
		}
	}
}
