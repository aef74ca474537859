/*
 * Defines the full stochastic oscillator series, whose math sits in a new
 * FullStochasticOscillatorIndicatorStrategy returned on each access. It keeps three
 * dependency-property periods: Period (default 14), SmoothingPeriod for %K (default 3) and
 * TriggerPeriod for %D (default 3). The base class reads them through the override hooks, with
 * SmoothingPeriod mapped to the short period and TriggerPeriod to both the long and trend periods.
 */
using System.Windows;
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.CalculationStrategies;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a Full version of the Stochastic Oscillator indicator.
    /// </summary>
    public class FullStochasticOscillatorIndicator : StrategyBasedIndicator
    {
        #region attached property registration
        /// <summary>
        /// Identifies number of periods to use to calcuate the indicator.
        /// </summary>
        public static readonly DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty(14, typeof(FullStochasticOscillatorIndicator));

        /// <summary>
        /// Identifies number of periods to use to calcuate the smoothing of the %K data.
        /// </summary>
        public static readonly DependencyProperty SmoothingPeriodProperty =
           StrategyBasedIndicator.CreatePeriodPropertyHelper(3,
               typeof(FullStochasticOscillatorIndicator),
               SmoothingPeriodPropertyName);

        /// <summary>
        /// A const, so the static field above can use it even though it is declared later; a static
        /// readonly field would instead be initialized in text order and still be null there.
        /// </summary>
        internal const string SmoothingPeriodPropertyName = "SmoothingPeriod";

        /// <summary>
        /// Identifies number of periods to use to calcuate the smoothing of the %D data.
        /// </summary>
        public static readonly DependencyProperty TriggerPeriodProperty =
           StrategyBasedIndicator.CreatePeriodPropertyHelper(3,
               typeof(FullStochasticOscillatorIndicator),
               TriggerPeriodPropertyName);

        internal const string TriggerPeriodPropertyName = "TriggerPeriod";
        
        #endregion // attached property registration

        #region Overrides

        /// <summary>
        /// Returns a clone for Full Stoc.
        /// </summary>
        protected override Series CreateCloneInstance()
        {
            // A bare new instance keeps the clone's type; the period values are not copied here.
            return new FullStochasticOscillatorIndicator();
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the FullStochasticOscillator class.
        /// </summary>
        public FullStochasticOscillatorIndicator()
            : base()
        {
        }

        /// <summary>
        /// Gets the price-calcuation strategy used by this indicator.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy { get { return new FullStochasticOscillatorIndicatorStrategy(); } }

        /// <summary>
        /// Gets the type used to look up the themed style for this indicator.
        /// </summary>
        protected override Type StyleKeyType { get { return typeof(FullStochasticOscillatorIndicator); } }

        #region public properties

        /// <summary>
        /// Gets or sets the number of periods to use to calcuate the indicator.
        /// </summary>
        [WidgetDefaultNumber(14)]
        public int Period
        {
            // Unboxes the stored value; the default registered through PeriodProperty is 14.
            get { return (int)GetValue(PeriodProperty); }
            set { SetValue(PeriodProperty, value); }
        }
        #endregion // public properties

        /// <summary>
        /// Returns period, does not enter into data scanning when set.
        /// </summary>
        protected override int PeriodOverride()
        {
            return Period;
        }

        /// <summary>
        /// Sets period directly, does not enter into data scanning.
        /// </summary>
        /// <param name="period"></param>
        protected internal override void SetPeriodOverride(int period)
        {
            // Lets IndicatorProxy.SetPeriodOverride apply a shared period to this series through
            // the StrategyBasedIndicator base.
            Period = period;
        }

        #region smoothing period
        /// <summary>
        /// Gets or sets the number of periods to use to smooth the %K data.
        /// </summary>
        [WidgetDefaultNumber(3)]
        [DontObfuscate]
        public int SmoothingPeriod
        {
            // IndicatorProxy.SetSmoothingPeriod finds this property by name through reflection,
            // after matching this exact class name, so renaming the class or the property would
            // break that lookup.
            get { return (int)GetValue(SmoothingPeriodProperty); }
            set { SetValue(SmoothingPeriodProperty, value); }
        }


        /// <summary>
        /// Returns SmoothingPeriod, does not enter into data scanning when set.
        /// </summary>
        protected override int ShortPeriodOverride()
        {
            // The base class sees the %K smoothing as its short period.
            return SmoothingPeriod;
        }
        #endregion

        #region trigger period
        /// <summary>
        /// Gets or sets the number of periods to use to calcuate the trigger
        /// value.
        /// </summary>
        [WidgetDefaultNumber(3)]
        public int TriggerPeriod
        {
            get { return (int)GetValue(TriggerPeriodProperty); }
            set { SetValue(TriggerPeriodProperty, value); }
        }


        /// <summary>
        /// Returns TriggerPeriod, does not enter into data scanning when set.
        /// </summary>
        protected override int LongPeriodOverride()
        {
            // TriggerPeriod serves as the long period, returned whether set or left at its
            // default.
            return TriggerPeriod;
        }

        /// <summary>
        /// Returns TriggerPeriod or -1 if it is unset.
        /// </summary>
        protected override int TrendPeriodOverride()
        {
            // ReadLocalValue reports only a value set on this instance, so a TriggerPeriod left at
            // its default of 3 yields -1 here while LongPeriodOverride still returns 3.
            if (ReadLocalValue(TriggerPeriodProperty) == DependencyProperty.UnsetValue)
                return -1;

            return TriggerPeriod;
        }

        #endregion
    }
}
