using System;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Collections;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A <see cref="ChaikinVolatilityIndicator"/>" is a <see cref="StrategyBasedIndicator"/>.
    /// </summary>
    /// <remarks>
    /// <para style="font-weight: bold; text-decoration: underline">Technical Definition</para>
    /// <para>The Chaikin Volatility indicator (CV) is a volatility indicator which uses a trading range that identifies tops and bottoms. The basic rationale behind this indicator is that when market bottoms are put in place the range between high and low widens due to panic and vice-versa for market tops. It measures the amount of price volatility by using an exponential moving average (EMA) of the difference between the high and low prices.</para>
    /// <dl>
    /// <dt><b>Expected Input(s)</b></dt>
    ///     <dd><b><see cref="FinancialChart.DataSource"/> field(s): </b>High, Low, Date</dd>
    /// <dt><b>Plot(s)</b></dt>
    ///     <dd><b>Chaikin Volatility: </b>Date vs. ChaikinVolatility</dd>
    /// </dl>
    /// </remarks>
    public class ChaikinVolatilityIndicator : StrategyBasedIndicator
    {
        #region Overrides

        #region Protected

        #region Methods

        protected override Series CreateCloneInstance()
        {
            return new ChaikinVolatilityIndicator();
        }

        #endregion // Methods

        #region Properties

        #region CalculationStrategy

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                return new CalculationStrategies.ChaikinVolatilityIndicatorStrategy();
            }
        }

        #endregion // CalculationStrategy

        #region StyleKeyType

        protected override Type StyleKeyType
        {
            get
            {
                return typeof( ChaikinVolatilityIndicator );
            }
        }

        #endregion // StyleKeyType

        #endregion // Properties

        #endregion // Protected

        #endregion // Overrides

        #region Regular And Attached Members

        #region IPeriod

        #region Members

        #region Period

        /// <summary>
        /// Uses this many of the most recent periods when calculating the indicators.
        /// </summary>
        [WidgetDefaultNumber( 10 )]
        public int Period
        {
            get
            {
                return (int)this.GetValue( PeriodProperty );
            }
            set
            {
                this.SetValue( PeriodProperty, value );
            }
        }

        /// <summary>
        /// This method shouldn't be used, call <see cref="StrategyBasedIndicator.Period"/> directly.
        /// </summary>
        /// <returns>The value of the period.</returns>
        protected override int PeriodOverride()
        {
            return this.Period;
        }

        /// <summary>
        ///  Method of setting <see cref="Period"/> that won't cause a update.
        /// </summary>
        /// <param name="period">Value to set the period to.</param>
        protected internal override void SetPeriodOverride( int period )
        {
            this.Period = period;
        }

        /// <summary>
        /// Identifies the <see cref="Period"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty( 10, typeof( ChaikinVolatilityIndicator ) );

        #endregion // Period

        #endregion // Members

        #region Constructors

        /// <summary>
        /// Initializes an instance of <see cref="ChaikinVolatilityIndicator"/>.
        /// </summary>
        public ChaikinVolatilityIndicator()
            : base()
        {
        }

        #endregion // Constructors

        #endregion // IPeriod

        #endregion // Regular And Attached Members
    }
}
