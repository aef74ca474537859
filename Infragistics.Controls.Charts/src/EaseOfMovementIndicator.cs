using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A <see cref="EaseOfMovementIndicator"/>" is a <see cref="StrategyBasedIndicator"/>.
    /// </summary>
    /// <remarks>
    /// <para style="font-weight: bold; text-decoration: underline">Technical Definition</para>
    /// <para>The Ease of Movement Indicator measures the ease with which the stock price changes and also takes into account volume levels. The idea is to identify market direction with greater conviction by relating how much volume is needed to move the stock price. The less volume that is required for a price change, the easier it is for the price to continue changing in the same direction. </para>
    /// <dl>
    /// <dt><b>Expected Input(s)</b></dt>
    ///     <dd><b><see cref="FinancialChart.DataSource"/> field(s): </b>High, Low, Volume, Date</dd>
    /// <dt><b>Plot(s)</b></dt>
    ///     <dd><b>Ease Of Movement: </b>Date vs. EaseOfMovement</dd>
    /// </dl>
    /// </remarks>
    public class EaseOfMovementIndicator : StrategyBasedIndicator
    {
        #region Overrides

        #region Protected
        
        #region Methods

        protected override Series CreateCloneInstance()
        {
            return new EaseOfMovementIndicator();
        }

        #endregion // Methods

        #region Properties

        #region CalculationStrategy

        protected override IndicatorCalculationStrategy CalculationStrategy
        {
            get
            {
                return new CalculationStrategies.EaseOfMovementIndicatorStrategy();
            }
        }

        #endregion // CalculationStrategy

        #region StyleKeyType

        protected override Type StyleKeyType
        {
            get
            {
                return typeof( EaseOfMovementIndicator );
            }
        }

        #endregion // StyleKeyType

        #endregion // Properties

        #endregion // Protected

        #endregion // Overrides

        #region Regular And Attached Members

        #region EaseOfMovementIndicator

        #region Constructors

        /// <summary>
        /// Initializes an instance of <see cref="EaseOfMovementIndicator">EaseOfMovementIndicator</see>.
        /// </summary>
        public EaseOfMovementIndicator()
            : base()
        {
        }

        #endregion // Constructors

        #endregion // EaseOfMovementIndicator

        #endregion // Regular And Attached Members
    }
}
