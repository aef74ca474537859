/*
 * Computes the stochastic RSI. RSI values are streamed from a
 * RelativeStrengthIndexIndicatorStrategy, and each is placed within the range of earlier RSI
 * values held in a ring buffer of Period slots, giving (RSI - min) / (max - min). The buffer is
 * scanned before the current value is stored, so the current RSI never enters its own range.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Stoch RSI indicator calculation strategy class (2nd generation)
	/// </summary>
	/// <remarks>
	/// Stoch RSI is an abbreviation for Stochastic RSI
	/// </remarks>
	public class StochRSIIndicatorStrategy : IndicatorCalculationStrategy
	{
		/// <summary>
		/// Source of the RSI stream; BasedOn reports only this strategy's dependencies.
		/// </summary>
		internal StreamingIndicatorCalculationStrategy RSIStrategy { get; set; }

		/// <summary>
		/// Constructor that is used to initiate and establish the RSI strategy.
		/// </summary>
		public StochRSIIndicatorStrategy()
			: base()
		{
			RSIStrategy = new RelativeStrengthIndexIndicatorStrategy();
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
			basedOn.AddRange(RSIStrategy.BasedOn(dataSource, supportingCalculations));
			return basedOn;		
		}

		/// <summary>
		/// Calculates the StochRSI indicator values on the given data source object and adds the result to the IndicatorColumn
		/// </summary>
		/// <remarks>
		/// DM = Max(RSI over the previous Period items) - Min(RSI over the previous Period items)
		/// DN = RSI - Min(RSI over the previous Period items)
		/// StochRSI = DN / DM
		/// </remarks>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns><c>True</c> if the operation is successful; <c>False</c> if values for the item index are invalid.</returns>
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			//Get the enumerator that will allow to iterate through the RSI column
			var rsiColumnEnumerator = RSIStrategy.ProvideStream(dataSource, supportingCalculations).GetEnumerator();
			int period = dataSource.Period;

			int i = 0;
			var dataArray = new double[period];
			for (i = 0; i < period; ++i)
			{
				dataArray[i] = 0;
			}

			i = 0;
			while (rsiColumnEnumerator.MoveNext())
			{
				// Limits the scan to slots filled so far: at item 2 only slots 0 and 1 are read,
				// and from item Period on every slot is.
				int startIndex = Math.Min(period, i);
				// At item 0 no slot is scanned, so these sentinels stay in place and the ratio's
				// result is left to MakeSafe.
				double max_rsi = double.MinValue;
				double min_rsi = double.MaxValue;
				int index = i % period;

				for (int j = 0; j < startIndex; ++j)
				{
					// NaN RSI values are skipped because Math.Max and Math.Min would return NaN
					// and spoil the range.
					if (!double.IsNaN(dataArray[startIndex - j - 1]))
					{
						max_rsi = Math.Max(max_rsi, dataArray[startIndex - j - 1]);
					}
					if (!double.IsNaN(dataArray[startIndex - j - 1]))
					{
						min_rsi = Math.Min(min_rsi, dataArray[startIndex - j - 1]);
					}
				}

				dataArray[index] = rsiColumnEnumerator.Current;
				// Example: earlier RSIs 30, 50, 70 and current 60 give (60 - 30) / (70 - 30) =
				// 0.75. Equal max and min divide by zero, which MakeSafe receives.
				double value = supportingCalculations.MakeSafe((rsiColumnEnumerator.Current - min_rsi) / (max_rsi - min_rsi));
				dataSource.IndicatorColumn[i] = value;
				++i;
			}

			return true;
		}


	}
}
