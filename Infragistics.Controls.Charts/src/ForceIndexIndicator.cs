/*
 * Defines a Force Index series that draws as an area by default and hands its math to a fresh
 * ForceIndexIndicatorStrategy each time CalculationStrategy is read. Its one setting, Period, is a
 * dependency property created with a default of 0. PeriodOverride reads it and SetPeriodOverride
 * writes it, which is how IndicatorProxy.SetPeriodOverride pushes a shared period into this
 * series.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Controls.Charts.CalculationStrategies;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents the Force Index indicator, which is an 
    /// indicator that measures the 
    /// amount of bullish or bearish momentum in an underlying dataset. 
    /// </summary>
    public class ForceIndexIndicator : StrategyBasedIndicator
    {
        #region attached property registration
        /// <summary>
        /// Identifies number of periods to use to calculate the indicator.
        /// </summary>
        public static readonly DependencyProperty PeriodProperty = StrategyBasedIndicator.CreatePeriodProperty(0, typeof(ForceIndexIndicator));
        #endregion // attached property registration

        #region Overrides

        protected override Series CreateCloneInstance()
        {
            // Returns a blank instance of the same type, so a cloned series stays a Force Index
            // rather than a base indicator; no property values are set here.
            return new ForceIndexIndicator();
        }

        /// <summary>
        /// Gets the <see cref="IndicatorDisplayType"/> used when 
        /// displaying the indicator if none is explicitly set.
        /// </summary>
        public override IndicatorDisplayType DefaultDisplayType { get { return IndicatorDisplayType.Area; } }

        #endregion

        /// <summary>
        /// Initializes a new instance of the ForceIndexIndicator class.
        /// </summary>
        public ForceIndexIndicator()
            : base()
        {
        }

        /// <summary>
        /// Gets the price-calcuation strategy used by this indicator.
        /// </summary>
        protected override IndicatorCalculationStrategy CalculationStrategy { get { return new ForceIndexIndicatorStrategy(); } }
        
        /// <summary>
        /// Gets the type used to look up the themed style for this indicator.
        /// </summary>
        protected override Type StyleKeyType { get { return typeof(ForceIndexIndicator); } }

        #region public properties
        
        /// <summary>
        /// Gets or sets the number of periods to use to calculate the indicator.
        /// </summary>
        [WidgetDefaultNumber(0.0d)]
        public int Period
        {
            // Cast to int because the dependency property stores the value boxed; the default
            // registered through PeriodProperty is 0.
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
            // Goes through the dependency property setter, so it gets the same change handling as
            // setting Period directly.
            Period = period;
        }
    }
}
