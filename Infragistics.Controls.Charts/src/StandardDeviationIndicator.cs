/*
 * Exposes a standard deviation calculation as a chart indicator whose Period property is
 * registered with 20, matching its default attribute. The base class gets its math from a new
 * StandardDeviationIndicatorStrategy. It reads and writes the window through PeriodOverride and
 * SetPeriodOverride, and both route to the Period dependency property, so one stored value serves
 * every path.
 */
using System.Windows;
using System;
using Infragistics.Shared;
using Infragistics.Controls.Charts.CalculationStrategies;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents an indicator that calculates the standard deviation of the price with a given view.
    /// </summary>
    public partial class StandardDeviationIndicator : StrategyBasedIndicator
    {
        #region Methods
        /// <summary>
        /// Creates an uninitialized instance of the <see cref="StandardDeviationIndicator"/>
        /// type for cloning.
        /// </summary>
        /// <returns>
        /// A new instance of the appropriate <see cref="Series" /> derived type.
        /// </returns>
        protected override Series CreateCloneInstance()
        {
            // The clone begins as a fresh object; no values, Period included, are carried over
            // from this instance here.
            return new StandardDeviationIndicator();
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
                // Built anew on each read, so two reads of this property return two separate
                // strategy objects.
                return new StandardDeviationIndicatorStrategy();
            }
        }

        /// <summary>
        /// Gets the DependencyProperty for <see cref="Period"/>.
        /// </summary>
        public static readonly DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty(20, typeof(StandardDeviationIndicator));

        /// <summary>
        /// Gets the value of the number of days covered by the returns as an 
        /// integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.WidgetDefaultNumberAttribute(20.0)]
        public int Period
        {
            // This is an unboxing cast, so a non-int value stored under PeriodProperty would throw
            // InvalidCastException here.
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
            // Forwards to Period, so the base class's window is always the current dependency
            // property value.
            return this.Period;
        }

        /// <summary>
        /// Sets the period of the indicator. Override if the type has a more sophisticated
        /// period metric than an int.
        /// </summary>
        /// <param name="period">The period.</param>
        protected internal override void SetPeriodOverride(int period)
        {
            // Writing through the dependency property keeps the setter and PeriodOverride
            // consistent: a value set here reads back unchanged.
            this.Period = period;
        }

        /// <summary>
        /// Gets the key type to associate with this series when defining a style via a <see cref="SeriesViewSettings"/>.
        /// </summary>
        protected override Type StyleKeyType
        {
            // The concrete type is used as the style key, so styles aimed at this indicator do not
            // apply to other strategy-based indicators.
            get { return typeof(StandardDeviationIndicator); }
        }
        #endregion
    }
}
