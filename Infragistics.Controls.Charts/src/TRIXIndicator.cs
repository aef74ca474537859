/*
 * Wraps a triple exponentially smoothed average as a chart indicator whose Period is registered
 * with 15. CalculationStrategy hands the base class a new TRIXIndicatorStrategy. PeriodOverride
 * and SetPeriodOverride both go through the Period dependency property, so a period set by the
 * base class and one set by a user land in the same place.
 */
using System.Windows;
using System;
using Infragistics.Controls.Charts.CalculationStrategies;
using Infragistics.Shared;
namespace Infragistics.Controls.Charts
{
	/// <summary>
    /// Represents a Triple Exponentially Smoothed Moving Average indicator.
    /// </summary>
    public partial class TRIXIndicator : StrategyBasedIndicator
    {
        #region Methods 
        /// <summary>
        /// Creates an uninitialized instance of the <see cref="TRIXIndicator"/>
        /// type for cloning.
        /// </summary>
        /// <returns>
        /// A new instance of the appropriate <see cref="Series" /> derived type.
        /// </returns>
        protected override Series CreateCloneInstance()
        {
            // Produces an unconfigured instance; Period and other values are not copied by this
            // method.
            return new TRIXIndicator();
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
                // Each read creates a new TRIXIndicatorStrategy, so callers never share one
                // strategy instance between reads.
                return new TRIXIndicatorStrategy();
            }
        }

        /// <summary>
        /// Gets the DependencyProperty for <see cref="Period"/>.
        /// </summary>
        public static readonly DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty(15, typeof(TRIXIndicator));

        /// <summary>
        /// Gets the value of the number of days covered by the returns as an 
        /// integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.WidgetDefaultNumberAttribute(15.0)]
        public int Period
        {
            // Unboxing cast: the value stored under PeriodProperty has to be an int, or this
            // throws.
            get { return (int)GetValue(PeriodProperty); }
            set { SetValue(PeriodProperty, value); }
        }

        /// <summary>
        /// Gets the period of the indicator. Override if the type has a more sophisticated
        /// period metric than an int.
        /// </summary>
        /// <returns>The period of the indicator.</returns>
        protected override int PeriodOverride()		
        {
            // The only way the base class learns the window length; it mirrors Period exactly.
            return this.Period;
        }

        /// <summary>
        /// Sets the period of the indicator. Override if the type has a more sophisticated
        /// period metric than an int.
        /// </summary>
        /// <param name="period">The period.</param>
        protected internal override void SetPeriodOverride(int period)
        {
            // Writes via the dependency property, so the change is visible through both Period and
            // PeriodOverride.
            this.Period = period;
        }

        /// <summary>
        /// Gets the key type to associate with this series when defining a style via a <see cref="SeriesViewSettings"/>.
        /// </summary>
        protected override Type StyleKeyType
        {
            // Returns this exact type so styles target TRIX indicators only.
            get { return typeof(TRIXIndicator); }
        }
        #endregion
    }
}
