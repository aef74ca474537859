using System.Collections.Generic;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Custom indicator calculation strategy.
    ///<para/>
    ///This strategy does not calculate any values.
    /// </summary>
    public class CustomIndicatorStrategy : IndicatorCalculationStrategy
    {
        /// <summary>
        /// Custom strategy that does not calculate.
        /// </summary>
        /// <param name="dataSource">Data for just this bucket</param>
        /// <param name="supportingCalculations">Supporting calculations for this bucket</param>
        /// <returns>True, as there is nothing to calculate.</returns>
        public override bool CalculateIndicator( FinancialCalculationDataSource dataSource,
            FinancialCalculationSupportingCalculations supportingCalculations )
        {
            return true;
        }

        /// <summary>
        /// Gets the names of the data columns this indicator is based on.
        /// </summary>
        /// <param name="dataSource">Indicator's calculation source.</param>
        /// <param name="supportingCalculations">Indicator's support calculations (Not used in this instance).</param>
        /// <returns>An empty list, as this indicator depends on no columns.</returns>
        public override System.Collections.Generic.IList<string> BasedOn( FinancialCalculationDataSource dataSource,
            FinancialCalculationSupportingCalculations supportingCalculations )
        {
            return new List<string>();
        }
    }
}
