/*
 * Computes Bollinger band width from typical prices. For each row, the gap between the upper and
 * lower bands is divided by the period SMA, and each band sits multiplier standard deviations from
 * that SMA.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	public class BollingerBandWidthIndicatorStrategy : IndicatorCalculationStrategy
	{
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			List<string> basedOn =
				new List<string>();
			basedOn.AddRange(dataSource.TypicalColumn.BasedOn);
			basedOn.AddRange(supportingCalculations.SMA.BasedOn);
			basedOn.AddRange(supportingCalculations.STDEV.BasedOn);
			return basedOn;
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			var SMAP = supportingCalculations.SMA.Strategy(dataSource.TypicalColumn, dataSource.Period).GetEnumerator();
			var STDEVP = supportingCalculations.STDEV.Strategy(dataSource.TypicalColumn, dataSource.Period).GetEnumerator();

			var multiplier = dataSource.Multiplier;
			//Populate indicator column
			IList<double> indicatorColumn = dataSource.IndicatorColumn;
			int i = 0;
			while (SMAP.MoveNext() && STDEVP.MoveNext())
			{
				double STDEV = STDEVP.Current * multiplier;
				double top = SMAP.Current + STDEV;
				double bot = SMAP.Current - STDEV;
				double div = SMAP.Current;
				// Top minus bottom equals 2 × multiplier × deviation. With SMA 100, deviation 2
				// and multiplier 2, the bands are 104 and 96 and the stored width is 8 / 100 =
				// 0.08. A zero SMA makes the division non-finite, and the result passes through
				// MakeSafe.
				double voscValue = supportingCalculations.MakeSafe((top - bot) / div);

				indicatorColumn[i] = voscValue;
				i++;
			}
			return true;
		}
	}
}
