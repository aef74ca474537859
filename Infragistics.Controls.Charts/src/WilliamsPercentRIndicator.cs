/*
 * Exposes Williams %R as a chart indicator backed by a WilliamsPercentRIndicatorStrategy, with a
 * Period dependency property registered with 14. The base class reads the look-back length through
 * PeriodOverride and writes it through SetPeriodOverride. Both forward to Period, so the
 * dependency property stays the single source of the window length.
 */
using System;
using System.Windows;
using Infragistics.Controls.Charts.CalculationStrategies;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Defines a Williams %R indicator.
    /// </summary>
    public partial class WilliamsPercentRIndicator : StrategyBasedIndicator
    {
        #region Methods 
        /// <summary>
        /// Creates an uninitialized instance of the <see cref="WilliamsPercentRIndicator"/>
        /// type for cloning.
        /// </summary>
        /// <returns>
        /// A new instance of the appropriate <see cref="Series" /> derived type.
        /// </returns>
        protected override Series CreateCloneInstance()
        {
            // Returns an unconfigured instance; this method copies no property values.
            return new WilliamsPercentRIndicator();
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
                // Constructs a new strategy on every read instead of reusing one.
                return new WilliamsPercentRIndicatorStrategy();
            }
        }

        /// <summary>
        /// Gets the DependencyProperty for <see cref="Period"/>.
        /// </summary>
        public static readonly DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty(14, typeof(WilliamsPercentRIndicator));

        /// <summary>
        /// Gets the value of the number of days covered by the returns as an 
        /// integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.WidgetDefaultNumberAttribute(14.0)]
        public int Period
        {
            // Unboxes the stored value, which therefore must be an int.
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
            // Forwards Period unchanged; the base class has no other route to the window length.
            return this.Period;
        }

        /// <summary>
        /// Sets the period of the indicator. Override if the type has a more sophisticated
        /// period metric than an int.
        /// </summary>
        /// <param name="period">The period.</param>
        protected internal override void SetPeriodOverride(int period)
        {
            // Setting through Period keeps the base class's write and the public property in step.
            this.Period = period;
        }

        /// <summary>
        /// Gets the key type to associate with this series when defining a style via a <see cref="SeriesViewSettings"/>.
        /// </summary>
        protected override Type StyleKeyType
        {
            // Style lookups use this exact type.
            get { return typeof(WilliamsPercentRIndicator); }
        }
        #endregion
    }
}
