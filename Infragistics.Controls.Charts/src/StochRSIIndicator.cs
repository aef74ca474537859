/*
 * Presents a stochastic RSI as a chart series by pairing a StochRSIIndicatorStrategy with a Period
 * dependency property registered with 14. Each time the base class needs the math, it reads
 * CalculationStrategy, which builds a new strategy, and it takes the window from PeriodOverride.
 * SetPeriodOverride writes back through Period, so the two overrides and the public property share
 * a single stored value.
 */
using System;
using System.Windows;
using Infragistics.Shared;
using Infragistics.Controls.Charts.CalculationStrategies;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Defines a StochRSI indicator.
    /// </summary>
    public partial class StochRSIIndicator : StrategyBasedIndicator
    {
        #region Methods
        /// <summary>
        /// Creates an uninitialized instance of the <see cref="StochRSIIndicator"/>
        /// type for cloning.
        /// </summary>
        /// <returns>
        /// A new instance of the appropriate <see cref="Series" /> derived type.
        /// </returns>
        protected override Series CreateCloneInstance()
        {
            // Returns a bare new instance; this method copies no settings from the current one.
            return new StochRSIIndicator();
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
                // No strategy is cached, so every read constructs a separate
                // StochRSIIndicatorStrategy.
                return new StochRSIIndicatorStrategy();
            }
        }

        /// <summary>
        /// Gets the DependencyProperty for <see cref="Period"/>.
        /// </summary>
        public static readonly DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty(14, typeof(StochRSIIndicator));

        /// <summary>
        /// Gets the value of the period to be used for the Stochastic Rsi calculation.  
        /// Positive integer value. The default value is 14.
        /// </summary>
        [global::System.Runtime.CompilerServices.WidgetDefaultNumberAttribute(14.0)]
        public int Period
        {
            // Unboxes the stored value; anything other than an int under PeriodProperty would make
            // this cast throw.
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
            // The base class reads the window only through this method, so the current Period is
            // what it gets.
            return this.Period;
        }

        /// <summary>
        /// Sets the period of the indicator. Override if the type has a more sophisticated
        /// period metric than an int.
        /// </summary>
        /// <param name="period">The period.</param>
        protected internal override void SetPeriodOverride(int period)
        {
            // Routes the base class's write through the dependency property, so the public Period
            // and PeriodOverride never disagree.
            this.Period = period;
        }

        /// <summary>
        /// Gets the key type to associate with this series when defining a style via a <see cref="SeriesViewSettings"/>.
        /// </summary>
        protected override Type StyleKeyType
        {
            // Keys styles to this exact type rather than to StrategyBasedIndicator.
            get { return typeof(StochRSIIndicator); }
        }
        #endregion
    }
}
