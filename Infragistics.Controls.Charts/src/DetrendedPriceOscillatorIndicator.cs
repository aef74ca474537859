using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Collections;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A <see cref="DetrendedPriceOscillatorIndicator"/>" is a <see cref="StrategyBasedIndicator"/>.
    /// </summary>
    /// <remarks>
    /// <para style="font-weight: bold; text-decoration: underline">Technical Definition</para>
    /// <para>The Detrended Price Oscillator (DPO) is an indicator designed to remove trend from price and make it easier to identify cycles.</para>
    /// <dl>
    /// <dt><b>Expected Input(s)</b></dt>
    ///     <dd><b><see cref="FinancialChart.DataSource"/> field(s): </b>Close, Date</dd>
    /// <dt><b>Plot(s)</b></dt>
    ///     <dd><b>Detrended Price Oscillator: </b>Date vs. DetrendedPriceOscillator</dd>
    /// </dl>
    /// </remarks>
    public class DetrendedPriceOscillatorIndicator : StrategyBasedIndicator
    {
        #region Overrides

        #region Protected

        #region Methods

        protected override Series CreateCloneInstance()
        {
            return new DetrendedPriceOscillatorIndicator();
        }

        #endregion // Methods

        #region Properties

        #region CalculationStrategy

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                return new CalculationStrategies.DetrendedPriceOscillatorIndicatorStrategy();
            }
        }

        #endregion // CalculationStrategy

        #region StyleKeyType

        protected override Type StyleKeyType
        {
            get
            {
                return typeof( DetrendedPriceOscillatorIndicator );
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
        [WidgetDefaultNumber( 20 )]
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
            StrategyBasedIndicator.CreatePeriodProperty( 20, typeof( DetrendedPriceOscillatorIndicator ) );

        #endregion // Period

        #endregion // Members

        #region Constructors

        /// <summary>
        /// Initializes an instance of <see cref="DetrendedPriceOscillatorIndicator"/>.
        /// </summary>
        public DetrendedPriceOscillatorIndicator()
            : base()
        {
        }

        #endregion // Constructors

        #endregion // IPeriod

        #endregion // Regular And Attached Members
    }
}
