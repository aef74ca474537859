using System;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Collections;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A <see cref="BollingerBandWidthIndicator"/>" is a <see cref="StrategyBasedIndicator"/>.
    /// </summary>
    /// <remarks>
    /// <para style="font-weight: bold; text-decoration: underline">Technical Definition</para>
    /// <para>Bollinger Band Width is a technical analysis tool that measures the width of a band in terms of its central line. It plots the difference between the upper and lower band as a percentage of the central moving average. It is used to confirm the signals given by the Bollinger Bands indicator. There are no position accounts, no orders and no executions involved in the indicator formula. For the purpose of this indicator, you need to specify the number of periods to be averaged and the multiplier for band width in the standard 20-day, x2.0 manner.</para>
    /// <dl>
    /// <dt><b>Expected Input(s)</b></dt>
    ///     <dd><b><see cref="FinancialChart.DataSource"/> field(s): </b>Close, Date</dd>
    /// <dt><b>Plot(s)</b></dt>
    ///     <dd><b>BBandWidth: </b>Date vs. BollingerBandWidth</dd>
    /// </dl>
    /// </remarks>
    public class BollingerBandWidthIndicator : StrategyBasedIndicator
    {
        #region Internal

        #region Constants

        internal const string MultiplierPropertyName = "Multiplier";

        #endregion // Constants

        #region Methods

        #region Protected

        protected override Series CreateCloneInstance()
        {
            return new BollingerBandWidthIndicator();
        }

        #endregion // Protected

        #endregion // Methods

        #endregion // Internal

        #region Overrides

        #region Protected

        #region Properties

        #region CalculationStrategy

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                return new CalculationStrategies.BollingerBandWidthIndicatorStrategy();
            }
        }

        #endregion // CalculationStrategy

        #region StyleKeyType

        protected override Type StyleKeyType
        {
            get
            {
                return typeof( BollingerBandWidthIndicator );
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
        /// Identifies the <see cref="Period"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty PeriodProperty =
            StrategyBasedIndicator.CreatePeriodProperty( 20, typeof( BollingerBandWidthIndicator ) );

        #endregion // Period

        #endregion // Members

        #endregion // IPeriod

        #region BollingerBandWidthIndicator

        #region Members

        /// <summary>
        /// Identifies the <see cref="Multiplier"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MultiplierProperty =
            StrategyBasedIndicator.CreateMultiplierProperty( 2.0, typeof( BollingerBandWidthIndicator ) );

        /// <summary>
        /// Gets / sets the multiplier for the Bollinger Bands calculation.
        /// </summary>
        [WidgetDefaultNumber( 2.0 )]
        public double Multiplier
        {
            get
            {
                return (double)this.GetValue( BollingerBandWidthIndicator.MultiplierProperty );
            }
            set
            {
                this.SetValue( BollingerBandWidthIndicator.MultiplierProperty, value );
            }
        }

        /// <summary>
        /// This method shouldn't be used, call <see cref="StrategyBasedIndicator.Multiplier"/>
        /// directly.
        /// </summary>
        /// <returns>The value of the multiplier.</returns>
        protected override double MultiplierOverride()
        {
            return this.Multiplier;
        }

        #endregion // Members

        #region Constructors

        /// <summary>
        /// Initializes an instance of <see cref="BollingerBandWidthIndicator"/>.
        /// </summary>
        public BollingerBandWidthIndicator()
            : base()
        {
        }

        #endregion // Constructors

        #endregion // BollingerBandWidthIndicator

        #endregion // Regular And Attached Members
    }
}
