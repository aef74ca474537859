/*
 * Plugs a slow stochastic calculation into the strategy-based indicator base. The base class gets
 * the math from CalculationStrategy and reads the window length through PeriodOverride, which this
 * class answers from its Period dependency property. SetPeriodOverride writes a period back
 * through the same property, so reads and writes share one stored value. StyleKeyType and
 * CreateCloneInstance give styling and cloning the concrete type rather than the base type.
 */
using System;
using System.Windows;
using Infragistics.Controls.Charts.CalculationStrategies;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a slow stochastic oscillator indicator.
    /// </summary>
    public partial class SlowStochasticOscillatorIndicator : StrategyBasedIndicator
    {
        #region Constructor 
        /// <summary>
        /// Initializes a new instance of the <see cref="SlowStochasticOscillatorIndicator"/> class.
        /// </summary>
        public SlowStochasticOscillatorIndicator()
            : base()
        {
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
                // A new strategy object is built on every read, so no state held in a strategy
                // instance carries over from one read to the next.
                return new SlowStochasticOscillatorIndicatorStrategy();
            }
        }

        /// <summary>
        /// Gets the DependencyProperty for <see cref="Period"/>.
        /// </summary>
        public static readonly DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty(14, typeof(SlowStochasticOscillatorIndicator));

        /// <summary>
        /// Gets the value of the number of days covered by the returns as an 
        /// integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.WidgetDefaultNumberAttribute(14.0)]
        public int Period
        {
            // The cast unboxes the stored value, so the property must hold an int. The
            // registration above passes 14, which matches the default attribute.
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
            // The base class sees the period only through this override, so it always gets
            // whatever Period currently holds.
            return this.Period;
        }

        /// <summary>
        /// Sets the period of the indicator. Override if the type has a more sophisticated
        /// period metric than an int.
        /// </summary>
        /// <param name="period">The period.</param>
        protected internal override void SetPeriodOverride(int period)
        {
            // Assigning through Period rather than a field sends the value through SetValue, so
            // PeriodOverride reads back the same number.
            this.Period = period;
        }

        /// <summary>
        /// Gets the key type to associate with this series when defining a style via a <see cref="SeriesViewSettings"/>.
        /// </summary>
        protected override Type StyleKeyType
        {
            // Returns the concrete type, so style lookups match this indicator rather than a
            // shared base key.
            get { return typeof(SlowStochasticOscillatorIndicator); }
        }
        #endregion

        #region Methods 
        /// <summary>
        /// Creates an uninitialized instance of the <see cref="SlowStochasticOscillatorIndicator" />
        /// type for cloning.
        /// </summary>
        /// <returns>
        /// A new instance of the appropriate <see cref="Series" /> derived type.
        /// </returns>
        protected override Series CreateCloneInstance()
        {
            // Nothing from this instance is copied here, Period included; the returned object
            // starts as a freshly constructed indicator.
            return new SlowStochasticOscillatorIndicator();
        }
        #endregion
    }
}
