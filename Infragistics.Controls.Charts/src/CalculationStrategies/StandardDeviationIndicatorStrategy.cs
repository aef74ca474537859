/*
 * Fills IndicatorColumn with the rolling standard deviation of the typical price over Period
 * items, as produced by the STDEV supporting calculation; the values are copied in order without
 * further processing.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Standard deviation indicator (2nd generation)
	/// </summary>
	public class StandardDeviationIndicatorStrategy : IndicatorCalculationStrategy 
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
			basedOn.AddRange(dataSource.TypicalColumn.BasedOn);
			// The STDEV calculation's own dependencies are added to those of the typical price.
			basedOn.AddRange(supportingCalculations.STDEV.BasedOn);
			return basedOn;
		}

		/// <summary>
		/// Calculates the STDEV indicator values on the given data source object
		/// and adds the result to the IndicatorColumn
		/// </summary>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns><c>True</c> if the operation is successful; <c>False</c> if values for the item index are invalid.</returns>
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			//Call the enumerator to iterate through the collection and calculate STDEV
			var stdevEnumerator = supportingCalculations.STDEV.Strategy(dataSource.TypicalColumn, dataSource.Period).GetEnumerator();
			// Results are written from index 0 in sequence order; if STDEV yields fewer values
			// than the column holds, the remaining entries are left untouched.
			var stdevColumn = dataSource.IndicatorColumn;

			int i = 0;
			// No MakeSafe call here, so any value STDEV produces is stored as is.
			while (stdevEnumerator.MoveNext())
			{
				stdevColumn[i] = stdevEnumerator.Current;
				i++;
			}
			// Always reports success, whatever the sequence length.
			return true;
		}
	}
}
