/*
 * Computes ease of movement from high, low and volume. Each row divides its change in midpoint
 * from the prior row by volume, scaled down by 10000, over that row's range.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    public class EaseOfMovementIndicatorStrategy : IndicatorCalculationStrategy
    {
		public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			return new List<string> { "HighColumn", "LowColumn", "VolumeColumn" };
		}

		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			//Populate indicator column
			IList<double> indicatorColumn = dataSource.IndicatorColumn;
			IList<double> high = dataSource.HighColumn;
			IList<double> low = dataSource.LowColumn;
			IList<double> volume = dataSource.VolumeColumn;
			//Iterate over source data series and calculate EOM(n) based on formula

			int count = dataSource.Count;

			//The first value will be 0 because it would be impossible to calculate with no 
			//previous data and since we cannot simply assume a value for it
			if (count > 0)
			{
				indicatorColumn[0] = 0;
			}
			
			// The loop runs to the data source's Count, so each column needs at least that many
			// rows.
			for (int i = 1; i < count; i++)
			{
				//EaseMove(EMPtrend) = (MPtrend – PRIORmp) / ((Hightrend – Lowtrend) / Volumetrend)
				double currentMedium = ((high[i] + low[i]) / 2);
				double priorMedium = ((high[i - 1] + low[i - 1]) / 2);
				double driftValue = currentMedium - priorMedium;
				double volumeDivider = 10000;
				// For example, with high 12, low 10 and volume 20000, the ratio is 20000 / 10000 /
				// 2 = 1. A prior midpoint of 10 gives a drift of 1, so the stored value is 1. A
				// zero range or zero volume makes the division non-finite, so both steps go
				// through MakeSafe.
				double scaledVolume = supportingCalculations.MakeSafe(volume[i] / volumeDivider / (high[i] - low[i]));
				double indicatorValue = supportingCalculations.MakeSafe(driftValue / scaledVolume);
				indicatorColumn[i] = indicatorValue;
			}

			return true;
		}
	}
}
