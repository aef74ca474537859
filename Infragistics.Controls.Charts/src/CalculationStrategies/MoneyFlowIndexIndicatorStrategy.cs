/*
 * Computes the money flow index over a rolling window of Period items. Each item's typical price
 * times volume is booked as positive or negative flow, depending on whether the typical price rose
 * or fell against the previous item. Running sums of both flows are kept by subtracting the flow
 * that leaves a ring buffer and adding the new one. The typical and volume sequences are walked
 * together, stopping at the shorter one.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Money flow index indicator calculation strategy class (3rd generation)
	/// </summary>
	public class MoneyFlowIndexIndicatorStrategy : IndicatorCalculationStrategy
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
			basedOn.Add("VolumeColumn");
			return basedOn;
		}

		/// <summary>
		/// Calculates the money flow index values on the given data source object and adds the result to the IndicatorColumn
		/// </summary>
		/// <remarks>
		/// For i >= Period:
		/// MoneyFlowIndex = 100 * PositiveMF / (PositiveMF + NegativeMF)
		/// All values that have less than Period-1 data-points available are calculated with as many points
		/// as possible.
		/// </remarks>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns><c>True</c> if the operation is successful; <c>False</c> if SMA on the source data
		/// could not be calculated.</returns>
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			var typicalEnumerator = dataSource.TypicalColumn.GetEnumerator();
			var volumeEnumerator = dataSource.VolumeColumn.GetEnumerator();
			// Period sizes both ring buffers; item i uses slot i % period, so the slot being
			// reused holds the flow from Period items earlier.
			int period = dataSource.Period;

			int i = 0;
			var positiveMFData = new double[period];
			for (i = 0; i < period; ++i)
			{
				positiveMFData[i] = 0;
			}
			double positiveMoneyFlow = 0;
			var negativeMFData = new double[period];
			for (i = 0; i < period; ++i)
			{
				negativeMFData[i] = 0;
			}
			double negativeMoneyFlow = 0;
			// Starting at 0 means the first item is compared against zero, so a positive first
			// typical price books its flow as positive.
			double prevTypicalValue = 0;
			i = 0;
			while (typicalEnumerator.MoveNext() && volumeEnumerator.MoveNext())
			{
				// Example with period 3: item 4 uses slot 1, first removing item 1's flow from the
				// sums, so the sums cover at most the last three items.
				int index = i % period;

				double currArchivedMF = typicalEnumerator.Current * volumeEnumerator.Current;
				//Deallocate previous value
				positiveMoneyFlow -= positiveMFData[index];
				negativeMoneyFlow -= negativeMFData[index];

				//Determine if the value of the current typical price is higher, lower, or the same
				//as the  value of the previous typical price and add the value of the current archived
				//money flow accordingly
				switch (Math.Sign(typicalEnumerator.Current - prevTypicalValue))
				{
					case -1:
						//Add current archived money flow to Negative Money Flow Data Collection
						positiveMFData[index] = 0;
						negativeMFData[index] = currArchivedMF;
						break;
					case 0:
						//Clear current values for safety
						positiveMFData[index] = 0;
						negativeMFData[index] = 0;
						break;
					case 1:
						//Add current archived money flow to Positive Money Flow Data Collection
						positiveMFData[index] = currArchivedMF;
						negativeMFData[index] = 0;
						break;
				}
				//Allocate total
				positiveMoneyFlow += positiveMFData[index];
				negativeMoneyFlow += negativeMFData[index];

				//MFI Final Calculation
				double mfi = 100 * positiveMoneyFlow / (positiveMoneyFlow + negativeMoneyFlow);
				// Example: positive flow 300 and negative flow 100 give 75. When both sums are
				// zero the ratio is NaN, and MakeSafe receives it.
				mfi = supportingCalculations.MakeSafe(mfi);
				dataSource.IndicatorColumn[i] = mfi;
				// Saved only after the comparison, so the next item is judged against this one.
				prevTypicalValue = typicalEnumerator.Current;
				i++;
			}
			return true;
		}


	}
}
