using System;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Collections;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A <see cref="FastStochasticOscillatorIndicator"/>" is a <see cref="StrategyBasedIndicator"/>.
    /// </summary>
    /// <remarks>
    /// <para style="font-weight: bold; text-decoration: underline">Technical Definition</para>
    /// <para>A graphic measure of how close a current closing price is to the range of highs and lows over the specified period of time. It is used to detect trend reversals as a security approaches overbought or oversold levels.</para>
    /// <dl>
    /// <dt><b>Expected Input(s)</b></dt>
    ///     <dd><b><see cref="FinancialChart.DataSource"/> field(s): </b>High, Low, Close, Date</dd>
    /// <dt><b>Plot(s)</b></dt>
    ///     <dd><b>Fast-%K: </b>Date vs. FastK</dd>
    ///     <dd><b>Fast-%D: </b>Date vs. FastD</dd>
    /// </dl>
    /// </remarks>
    public class FastStochasticOscillatorIndicator : StrategyBasedIndicator
    {
        #region Overrides

        #region Protected

        #region Methods

        protected override Series CreateCloneInstance()
        {
            return new FastStochasticOscillatorIndicator();
        }

        #endregion // Methods

        #region Properties

        #region CalculationStrategy

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                return new CalculationStrategies.FastStochasticOscillatorIndicatorStrategy();
            }
        }

        #endregion // CalculationStrategy

        #region StyleKeyType

        protected override Type StyleKeyType
        {
            get
            {
                return typeof( FastStochasticOscillatorIndicator );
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
        [WidgetDefaultNumber( 14 )]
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

        protected internal override void SetPeriodOverride( int period )
        {
            this.Period = period;
        }

        /// <summary>
        /// Identifies the <see cref="Period"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty( 14, typeof( FastStochasticOscillatorIndicator ) );

        #endregion // Period        

        #endregion // Members
        #endregion // IPeriod

        #region FastStochasticOscillatorIndicator

        #region Constructors

        /// <summary>
        /// Initializes an instance of <see cref="FastStochasticOscillatorIndicator"/>.
        /// </summary>
        public FastStochasticOscillatorIndicator()
            : base()
        {
        }

        #endregion // Constructors

        #endregion // FastStochasticOscillatorIndicator

        #endregion // Regular And Attached Members
    }
}
