/*
 * Computes average true range as an exponential moving average, over the data source's period, of
 * the precomputed true range column. Each result is written into the indicator column row by row.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    public class AverageTrueRangeIndicatorStrategy : IndicatorCalculationStrategy
    {
        public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            List<string> basedOn = 
                new List<string>();
            basedOn.AddRange(dataSource.TrueRange.BasedOn);
            basedOn.AddRange(supportingCalculations.EMA.BasedOn);
            return basedOn;
        }

        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            // Calculates the average true range by calculating the exponential moving average of the true range.
            int j = 0;
            // Values are stored as the EMA yields them, with no MakeSafe step. Rows past the end
            // of the stream keep their earlier contents.
            foreach (double value in supportingCalculations.EMA.Strategy(dataSource.TrueRange, dataSource.Period))
            {
                dataSource.IndicatorColumn[j] = value;
                j++;
            }

            return true;
        }
    }
}
