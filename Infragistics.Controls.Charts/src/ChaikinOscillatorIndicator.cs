using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Collections;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A <see cref="ChaikinOscillatorIndicator"/>" is a <see cref="StrategyBasedIndicator"/>.
    /// </summary>
    /// <remarks>
    /// <para style="font-weight: bold; text-decoration: underline">Technical Definition</para>
    /// <para>The Chaikin Oscillator is the Moving Average Convergence-Divergence (MACD) of the Accumulation-Distribution Line. In other words, it is a MACD for the Accumulation-Distribution Line. It is calculated by subtracting a 10-Period Exponential Moving Average (EMA) of the Accumulation-Distribution Line from a 3-Period EMA of the Accumulation-Distribution Line.</para>
    /// <dl>
    /// <dt><b>Expected Input(s)</b></dt>
    ///     <dd><b><see cref="FinancialChart.DataSource"/> field(s): </b>High, Low, Close, Volume, Date</dd>
    /// <dt><b>Plot(s)</b></dt>
    ///     <dd><b>Chaikin Oscillator: </b>Date vs. ChaikinOscillator</dd>
    /// </dl>
    /// </remarks>
    public class ChaikinOscillatorIndicator : StrategyBasedIndicator, IShortPeriodLongPeriod
    {
        #region Overrides

        #region Protected

        #region Methods

        protected override Series CreateCloneInstance()
        {
            return new ChaikinOscillatorIndicator();
        }

        #endregion // Methods

        #region Properties

        #region CalculationStrategy

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                return new CalculationStrategies.ChaikinOscillatorIndicatorStrategy();
            }
        }

        #endregion // CalculationStrategy

        #region StyleKeyType

        protected override Type StyleKeyType
        {
            get
            {
                return typeof( ChaikinOscillatorIndicator );
            }
        }

        #endregion // StyleKeyType

        #endregion // Properties

        #endregion // Protected

        #endregion // Overrides

        #region Regular And Attached Members

        #region IShortPeriodLongPeriod

        #region Members

        #region ShortPeriod

        /// <summary>
        /// Uses this many of the most recent periods when calculating the short period
        /// indicator.
        /// </summary>
        [WidgetDefaultNumber( 3 )]
        public int ShortPeriod
        {
            get
            {
                return (int)this.GetValue( ChaikinOscillatorIndicator.ShortPeriodProperty );
            }
            set
            {
                this.SetValue( ChaikinOscillatorIndicator.ShortPeriodProperty, value );
            }
        }

        /// <summary>
        /// This method shouldn't be used, call <see cref="ShortPeriod"/> directly.
        /// </summary>
        /// <returns>The value of <see cref="ShortPeriod"/>.</returns>
        protected override int ShortPeriodOverride()
        {
            return this.ShortPeriod;
        }

        /// <summary>
        /// Identifies the <see cref="ShortPeriod"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShortPeriodProperty =
            StrategyBasedIndicator.CreateShortPeriodProperty( 3, typeof( ChaikinOscillatorIndicator ) );

        #endregion // ShortPeriod

        #region LongPeriod

        /// <summary>
        /// Uses this many of the most recent periods when calculating the long period
        /// indicator.
        /// </summary>
        [WidgetDefaultNumber( 10 )]
        public int LongPeriod
        {
            get
            {
                return (int)this.GetValue( ChaikinOscillatorIndicator.LongPeriodProperty );
            }
            set
            {
                this.SetValue( ChaikinOscillatorIndicator.LongPeriodProperty, value );
            }
        }

        /// <summary>
        /// This method shouldn't be used, call <see cref="LongPeriod"/> directly.
        /// </summary>
        /// <returns>The value of <see cref="LongPeriod"/>.</returns>
        protected override int LongPeriodOverride()
        {
            return this.LongPeriod;
        }

        /// <summary>
        /// Identifies the <see cref="LongPeriod"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty LongPeriodProperty =
            StrategyBasedIndicator.CreateLongPeriodProperty( 10, typeof( ChaikinOscillatorIndicator ) );

        #endregion // LongPeriod

        #endregion // Members

        #endregion // IShortPeriodLongPeriod

        #region ChaikinOscillatorIndicator

        #region Constructors

        /// <summary>
        /// Initializes an instance of <see cref="ChaikinOscillatorIndicator"/>.
        /// </summary>
        public ChaikinOscillatorIndicator()
            : base()
        {
        }

        #endregion // Constructors

        #endregion // ChaikinOscillatorIndicator

        #endregion // Regular And Attached Members
    }
}
