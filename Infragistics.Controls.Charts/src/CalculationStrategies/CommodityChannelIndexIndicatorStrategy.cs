/*
 * Computes the commodity channel index from typical prices. Each row compares the price with its
 * period SMA and scales the difference by the mean absolute deviation. A ring buffer holds the
 * last period prices.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	public class CommodityChannelIndexIndicatorStrategy : IndicatorCalculationStrategy
	{
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			List<string> basedOn = 
				new List<string>();
			basedOn.AddRange(dataSource.TypicalColumn.BasedOn);
			basedOn.AddRange(supportingCalculations.SMA.BasedOn);
			return basedOn;
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			
			int period = dataSource.Period;
			IEnumerable<double> sourceDataSeries = dataSource.TypicalColumn;

			//Populate indicator column
			IList<double> indicatorColumn = dataSource.IndicatorColumn;

			var tpSMAP = supportingCalculations.SMA.Strategy(sourceDataSeries, period).GetEnumerator();
			var tpP = sourceDataSeries.GetEnumerator();

			//Declare and initialize queue of length of period
			double[] priceTemp = new double[period];
			for (int i = 0; i < period; i++)
			{
				priceTemp[i] = 0;
			}
			//Iterate over source data series and calculate CCI(n) based on formula
			int j = 0;
			while (tpP.MoveNext() && tpSMAP.MoveNext())
			{
				// The buffer starts as zeros, so until period prices have arrived, the deviation
				// sum also counts those zero slots.
				priceTemp[j % period] = tpP.Current;

				double sum = 0;
				for (int i = 0; i < period; i++)
				{
					sum += Math.Abs(tpSMAP.Current - priceTemp[i]);
				}

				sum /= period;

				// For example, with period 2 and prices 10 then 12, the SMA is 11 and the mean
				// deviation is 1, so the stored value is (12 − 11) / 0.015 ≈ 66.67. A flat window
				// gives a zero divisor, which goes through MakeSafe.
				indicatorColumn[j] = supportingCalculations.MakeSafe((tpP.Current - tpSMAP.Current) / (0.015 * sum));

				j++;
			}

			return true;
		}
	}
}
