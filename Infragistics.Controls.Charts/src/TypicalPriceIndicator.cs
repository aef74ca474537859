/*
 * Wires the typical-price calculation, which takes no window, into the strategy-based indicator
 * base. CalculationStrategy supplies a new TypicalPriceIndicatorStrategy on each read. Unlike the
 * period-driven indicators, this class overrides neither PeriodOverride nor SetPeriodOverride, so
 * the base class's own period handling stays in effect.
 */
using Infragistics.Controls.Charts.CalculationStrategies;
using System;
using System.Windows;
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents an indicator that calculates the typical price of the financial instrument underlying a <see cref="FinancialSeriesView"/>.
	/// Uses the equation: (high + low + close)/3.
	/// </summary>
	public partial class TypicalPriceIndicator : StrategyBasedIndicator
	{
        #region Methods 
        /// <summary>
        /// Creates an uninitialized instance of the <see cref="TypicalPriceIndicator"/>
        /// type for cloning.
        /// </summary>
        /// <returns>
        /// A new instance of the appropriate <see cref="Series" /> derived type.
        /// </returns>
        protected override Series CreateCloneInstance()
        {
            // Returns a fresh instance with nothing copied from this one.
            return new TypicalPriceIndicator();
        }
        #endregion

        #region Properties 
        /// <summary>
        /// Gets the indicator calculation strategy.
        /// </summary>
        /// <value>The indicator calculation strategy.</value>
        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                // The strategy is built without arguments, so no setting on this indicator reaches
                // the calculation through this getter.
                return new TypicalPriceIndicatorStrategy();
            }
        }

        /// <summary>
        /// Gets the key type to associate with this series when defining a style via a <see cref="SeriesViewSettings"/>.
        /// </summary>
        protected override Type StyleKeyType
        {
            // Uses the concrete type as the style key.
            get { return typeof(TypicalPriceIndicator); }
        }
        #endregion
    }
}
