/*
 * Supplies a weighted-close calculation through the itemwise variant of the strategy base, which
 * takes its strategy from ItemwiseStrategy rather than CalculationStrategy. It has no period, so
 * apart from the strategy it only answers cloning and style-key lookups.
 */
using System;
using System.Windows;
using Infragistics.Controls.Charts.CalculationStrategies;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents an indicator that calculates the weighted price of the financial instrument underlying a <see cref="FinancialSeriesView"/>.
	/// Uses the equation: (high + low + 2*close)/4.
	/// </summary>
    public partial class WeightedCloseIndicator : ItemwiseStrategyBasedIndicator
	{
        #region Methods 
        /// <summary>
        /// Creates an uninitialized instance of the <see cref="WeightedCloseIndicator"/>
        /// type for cloning.
        /// </summary>
        /// <returns>
        /// A new instance of the appropriate <see cref="Series" /> derived type.
        /// </returns>
        protected override Series CreateCloneInstance()
        {
            // A bare new instance; no values are carried over from this one.
            return new WeightedCloseIndicator();
        }
        #endregion

        #region Properties 
        /// <summary>
        /// Declared internal override, so only code in this assembly can obtain the itemwise
        /// strategy.
        /// </summary>
        internal override ItemwiseIndicatorCalculationStrategy ItemwiseStrategy
        {
            // A new strategy object is created per read; nothing is cached between reads.
            get { return new WeightedCloseIndicatorStrategy(); }
        }

        /// <summary>
        /// Gets the key type to associate with this series when defining a style via a <see cref="SeriesViewSettings"/>.
        /// </summary>
        protected override Type StyleKeyType
        {
            // Returns the concrete type so styles match this indicator specifically.
            get { return typeof(WeightedCloseIndicator); }
        }
        #endregion
	}
}
