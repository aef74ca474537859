/*
 * Computes the percentage volume oscillator from the averages produced by the
 * ShortVolumeOscillatorAverage and LongVolumeOscillatorAverage supporting calculations, each
 * handed the whole data source. Both sequences are enumerated in lockstep. At each index the gap
 * between them, as a percentage of the long average, is passed through MakeSafe and stored in
 * IndicatorColumn.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
	/// <summary>
	/// Percentage Volume Oscillator indicator (2nd generation)
	/// </summary>
	public class PercentageVolumeOscillatorIndicatorStrategy : IndicatorCalculationStrategy 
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
			basedOn.AddRange(supportingCalculations.ShortVolumeOscillatorAverage.BasedOn);
			// Dependencies come entirely from the two average calculations, so this list follows
			// any change to their inputs.
			basedOn.AddRange(supportingCalculations.LongVolumeOscillatorAverage.BasedOn);
			return basedOn;
		}

		/// <summary>
		/// Calculates the PVO indicator values on the given data source object and adds the result to the IndicatorColumn
		/// </summary>
		/// <remarks>
		/// For i >= Period:
		/// PVO = (VEMA(12) - VEMA(26)) / VEMA(26) * 100
		/// </remarks>
		/// <param name="dataSource">Data source object on which the indicator is meant to be calculated</param>
		/// <param name="supportingCalculations">Supporting calculations</param>
		/// <returns><c>True</c> if the operation is successful; <c>False</c> if SMA on the source data
		/// could not be calculated.</returns>
		public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
		{
			//Initiate the enumerators of the collections that are to be iterated over
			var shortVolumeOscillatorAverageEnumerator = supportingCalculations.ShortVolumeOscillatorAverage.Strategy(dataSource).GetEnumerator();
			// Each average chooses its own input and period; the nth values of the two sequences
			// are paired by position.
			var longVolumeOscillatorAverageEnumerator = supportingCalculations.LongVolumeOscillatorAverage.Strategy(dataSource).GetEnumerator();
			var pvoColumn = dataSource.IndicatorColumn;

			//Initialize the index of for the loop
			int i = 0;

			//Iterate over both averages simultaneously and calculate PVO
			while (shortVolumeOscillatorAverageEnumerator.MoveNext() && longVolumeOscillatorAverageEnumerator.MoveNext())
			{
				// Example: short 1200 and long 1000 give 100 * 200 / 1000 = 20. A zero long
				// average yields infinity or NaN, which is handed to MakeSafe.
				double pvo = supportingCalculations.MakeSafe(100 * (shortVolumeOscillatorAverageEnumerator.Current
					- longVolumeOscillatorAverageEnumerator.Current) / longVolumeOscillatorAverageEnumerator.Current);
				pvoColumn[i] = pvo;
				i++;
			}
			// Always returns true, whatever length the averages had.
			return true;
		}


	}
}
