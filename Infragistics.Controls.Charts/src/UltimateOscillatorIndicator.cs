/*
 * Puts the ultimate oscillator on the chart by handing the strategy-based base class a new
 * UltimateOscillatorIndicatorCalculationStrategy. This class declares no Period property and
 * overrides no period methods, so it adds no settings of its own.
 */
using Infragistics.Controls.Charts.CalculationStrategies;
using System;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents an ultimate oscillator indicator.
    /// </summary>
    public partial class UltimateOscillatorIndicator : StrategyBasedIndicator
    {
        #region Methods 
        /// <summary>
        /// Creates an uninitialized instance of the <see cref="UltimateOscillatorIndicator"/>
        /// type for cloning.
        /// </summary>
        /// <returns>
        /// A new instance of the appropriate <see cref="Series" /> derived type.
        /// </returns>
        protected override Series CreateCloneInstance()
        {
            // Builds an empty instance; no values from this indicator are transferred here.
            return new UltimateOscillatorIndicator();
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
                // Constructed without arguments on every read, so nothing configured on this
                // indicator is passed to the strategy here.
                return new UltimateOscillatorIndicatorCalculationStrategy();
            }
        }

        /// <summary>
        /// Gets the key type to associate with this series when defining a style via a <see cref="SeriesViewSettings"/>.
        /// </summary>
        protected override Type StyleKeyType
        {
            // Styles are keyed to this exact type.
            get { return typeof(UltimateOscillatorIndicator); }
        }
        #endregion
    }
}
