/*
 * Computes the detrended price oscillator: each close minus an SMA of closes from earlier rows,
 * with the delay set by period / 2 + 1. A ring buffer keeps the SMA values pulled so far so that
 * the delayed value can be read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	public class DetrendedPriceOscillatorIndicatorStrategy : IndicatorCalculationStrategy
	{
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			List<string> basedOn =
				new List<string>() { "CloseColumn" };
			basedOn.AddRange(supportingCalculations.SMA.BasedOn);
			return basedOn;
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			int period = dataSource.Period;
			IList<double> closingPrices = dataSource.CloseColumn;

			//Populate indicator column
			IList<double> indicatorColumn = dataSource.IndicatorColumn;

			//Calculate Detrend Price Osc(n) based on formula:
			//Detrend Price Osc(n) = closingPrice - SMA(n/2 + 1)

			var currentShiftedSMAP = supportingCalculations.SMA.Strategy(closingPrices, period).GetEnumerator();
			// This is integer division, so period 20 gives 11 and period 5 gives 3.
			int shiftAmount = period / 2 + 1;

			//Shift SMA indicator by (n/2 + 1)
			double[] shiftedSMA = new double[shiftAmount];
			for (int i = 0; i < shiftAmount; i++)
			{
				shiftedSMA[i] = 0;
			}
			//Fill the undefined region
			for (int k = 0; k < Math.Min(shiftAmount, indicatorColumn.Count); k++)
			{
				// Positions 0 through shiftAmount - 1 are set to zero while the buffer is primed. The
				// k-th SMA value goes into slot k % shiftAmount.
				int i = (k) % shiftAmount;
				indicatorColumn[k] = 0;
				currentShiftedSMAP.MoveNext();
				shiftedSMA[i] = currentShiftedSMAP.Current;
			}

			for (int j = shiftAmount; j < indicatorColumn.Count; j++)
			{
				int i = j % shiftAmount;
				// The slot is read before it is refilled, so it still holds an older SMA value.
				// With a shift of 11, row 11 subtracts the first SMA value and row 12 subtracts
				// the second.
				indicatorColumn[j] = closingPrices[j] - shiftedSMA[i];
				currentShiftedSMAP.MoveNext();
				shiftedSMA[i] = currentShiftedSMAP.Current;

			}
			return true;
		}
	}
}
