/*
 * Computes TRIX by chaining the shared EMA three times over the close prices with the same Period,
 * then writing the relative change between consecutive triple-smoothed values. Item 0 is set to 0,
 * and the first smoothed value only seeds the previous value, so item i receives the change from
 * smoothed value i - 1 to i.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Triple exponentially smoothed average indicator calculation strategy
	/// </summary>
	public class TRIXIndicatorStrategy : IndicatorCalculationStrategy
	{

		/// <summary>
		/// Returns the list of the names of the columns that this strategy relies on
		/// </summary>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns>List of column names</returns>
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			// Close prices are named directly because the first EMA reads CloseColumn.
			var basedOn = new List<string>{"CloseColumn"};
			basedOn.AddRange(supportingCalculations.EMA.BasedOn);
			return basedOn;
		}

		/// <summary>
		/// Calculates the TRIX indicator values on the given data source object and adds the result to the IndicatorColumn
		/// </summary>
		/// <remarks>
		/// At item 0 TRIX equals 0.
		/// For i > 0:
		/// Calculate TRIX = (EMA3(i) - EMA3(i - 1)) / EMA3(i - 1)
		/// TRIX is an abbreviation for Triple exponentially smoothed average.
		/// </remarks>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns><c>True</c> if the operation is successful; <c>False</c> if SMA on the source data
		/// could not be calculated.</returns>
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			IEnumerable<double> ema1ColumnEnumerable = supportingCalculations.EMA.Strategy(dataSource.CloseColumn, dataSource.Period);
			// Each stage takes the previous stage's sequence as input, so no intermediate smoothed
			// column is stored here.
			IEnumerable<double> ema2ColumnEnumerable = supportingCalculations.EMA.Strategy(ema1ColumnEnumerable, dataSource.Period);
			IEnumerable<double> ema3ColumnEnumerable = supportingCalculations.EMA.Strategy(ema2ColumnEnumerable, dataSource.Period);
			var enumerator = ema3ColumnEnumerable.GetEnumerator();
			var trixColumn = dataSource.IndicatorColumn;
			int i = 0;

			// Guarded so an empty column is not indexed.
			if (trixColumn.Count > 0)
			{
				trixColumn[0] = 0;
			}

			i = 1; //Skipping the first item

			//NOTE: The use of the enumerator is not accidental, because this indicator requires
			//access to the previous data point, and this is a simpler way to do it. There are
			//variants like having an index member which is incremented and then decremented after
			//the value is gotten, but this is more obscure than used directly.

			//MoveNext to the first element in the column that contains EMA(EMA(EMA(closePrices)))
			enumerator.MoveNext();

			//We are initializing the previous value to the first value in EMA(EMA(EMA(closePrices)))
			double ema3Prev = enumerator.Current;

			//Now, iterate through the rest of the indicator column and for each item:
			//TRIX(i) = (EMA(EMA(EMA(closePrices()))) - EMA(EMA(EMA(closePrices()))(i-1)))
			//		/ EMA(EMA(EMA(closePrices()))(i-1)).
			while (enumerator.MoveNext())
			{
				// Example: smoothed values 100 then 102 give (102 - 100) / 100 = 0.02 at this
				// index; a zero previous value makes the division non-finite, which MakeSafe
				// receives.
				trixColumn[i] = supportingCalculations.MakeSafe(
					((enumerator.Current - ema3Prev) / ema3Prev));
				// Updated after the write, so the next item compares against this one.
				ema3Prev = enumerator.Current;
				// Starting from 1 keeps each result at the position of the smoothed value it was
				// computed from.
				++i;
			}
			return true;
		}


	}
}
