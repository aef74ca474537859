/*
 * Fills the indicator column with the absolute volume oscillator: for each row, the short volume
 * average minus the long volume average. Both averages come from the shared supporting
 * calculations. BasedOn joins the inputs of both averages.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    public class AbsoluteVolumeOscillatorIndicatorStrategy : IndicatorCalculationStrategy
    {
        public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            List<string> basedOn = new List<string>();
            
            basedOn.AddRange(supportingCalculations.ShortVolumeOscillatorAverage.BasedOn);
            basedOn.AddRange(supportingCalculations.LongVolumeOscillatorAverage.BasedOn);

            return basedOn;
        }

        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            IEnumerator<double> shortVolumeOscillatorAverageEnum = supportingCalculations.ShortVolumeOscillatorAverage.Strategy(dataSource).GetEnumerator();
            IEnumerator<double> longVolumeOscillatorAverageEnum = supportingCalculations.LongVolumeOscillatorAverage.Strategy(dataSource).GetEnumerator();
            //Populate indicator column
            IList<double> indicatorColumn = dataSource.IndicatorColumn;
            int iterator = 0;
            // The two streams are read in lockstep, one value per row. The loop stops when either
            // stream ends, and any rows past that point are not written.
            while (shortVolumeOscillatorAverageEnum.MoveNext() && longVolumeOscillatorAverageEnum.MoveNext())
            {
                // Absolute VoscA = Short Vosc Avg - Long Vosc Avg;
                double absoluteVolumeOscillatorValue = shortVolumeOscillatorAverageEnum.Current - longVolumeOscillatorAverageEnum.Current;

                // For example, a short average of 1500 and a long average of 1200 store 300 after
                // MakeSafe.
                indicatorColumn[iterator] = supportingCalculations.MakeSafe(absoluteVolumeOscillatorValue);

                iterator++;
            }

            return true;
        }
    }
}
