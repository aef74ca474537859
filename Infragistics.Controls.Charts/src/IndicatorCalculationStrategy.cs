using System.Collections.Generic;
using Infragistics.Controls.Charts.Util;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the base type of a class that implements an indicator calculation strategy, used by
    /// <see cref="StrategyBasedIndicator"/> derived types to calculate indicator values.
    /// </summary>
    public abstract class IndicatorCalculationStrategy
    {
        /// <summary>
        /// When overridden by a derived type, calculates the indicator based upon the provided data source, and the optional 
        /// supporting calculation set.
        /// </summary>
        /// <param name="dataSource">A data source through which the objects upon which the indicator is based can be accessed.</param>
        /// <param name="supportingCalculations">An optional set of supporting calculations for the use of the calculation.</param>
        /// <returns>A value indicating whether the calculation was successful. If this routine returns false, the calculation should be 
        /// considered to have failed with respect to updating consumer data sources. If true, this merely means that the computation 
        /// was carried out.</returns>
        public abstract bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations);
        
        /// <summary>
        /// When overridden by a derived type, returns the set of names of the <see cref="DataColumn"/> and <see cref="IJulianPeriodColumn"/> 
        /// instances which are required to be resident on the data source for the calculation strategy to carry out its
        /// calculation.
        /// </summary>
        /// <param name="dataSource">The data source for the underlying data against which the calculations are to be made.</param>
        /// <param name="supportingCalculations">The supporting calculations set for the calculations.</param>
        /// <returns>A set of string names of the required columns.</returns>
        public abstract IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations);
    }

    /// <summary>
    /// Represents the base type of a class that implements a streaming indicator calculation strategy, used by
    /// <see cref="StrategyBasedIndicator"/> derived types to calculate indicator values in a 'streaming' model.
    /// </summary>
    public abstract class StreamingIndicatorCalculationStrategy : IndicatorCalculationStrategy
    {
        /// <summary>
        /// When overridden by a derived type, provides an enumerable stream of values for the
        /// calculation represented by the particular type that implements this method.
        /// </summary>
        /// <param name="dataSource">A data source from which required supporting values can be drawn.</param>
        /// <param name="supportingCalculations">A JulianPeriod calculation set containing any required supporting calculations necessary for the calculation.</param>
        /// <returns>A stream of values which comprise the target indicator's results.</returns>
        public abstract IEnumerable<double> ProvideStream(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations);
    }
}
