/*
 * Two adapters push shared chart settings onto financial series without the caller knowing their
 * concrete types. MatchesType picks the adapter: OverlayProxy for series flagged as financial
 * overlays, IndicatorProxy for financial indicators. The common setters cast straight to
 * FinancialOverlay or FinancialIndicator, so MatchesType must be checked first. The optional
 * setters test an interface, a base type or an exact runtime type name, and do nothing for any
 * other series.
 */
using System;
using System.Windows;
using Infragistics.Collections;
using DrawingPoint = System.Windows.Point;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using Infragistics.Controls.Charts.CalculationStrategies;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides a service that configures the properties of the requested 
    /// financial series given the data and properties of the current object.
    /// </summary>
    internal class OverlayProxy : IOverlayProxy
    {
        #region IOverlayProxy Members

        public bool MatchesType( Series series )
        {
            if ( series.IsFinancialOverlay )
                return true;
            return false;
        }

        /// <summary>
        /// Throws InvalidCastException when the series is not a FinancialOverlay; the same holds
        /// for every cast setter in this class.
        /// </summary>
        public void SetCloseMemberPath( Series overlay, string v )
        {
            ((FinancialOverlay) overlay).CloseMemberPath = v;
        }

        public void SetHighMemberPath( Series overlay, string v )
        {
            ((FinancialOverlay) overlay).HighMemberPath = v;
        }

        public void SetLowMemberPath( Series overlay, string v )
        {
            ((FinancialOverlay) overlay).LowMemberPath = v;
        }

        public void SetMultiplier( Series series, double indicatorMultiplier )
        {
            // Compares the exact runtime type name, so a subclass of BollingerBandsOverlay is
            // skipped; the Multiplier property is then set by name through reflection.
            if ( series.GetType().Name == "BollingerBandsOverlay" )
            {
                series.GetType().GetProperty( "Multiplier" ).SetValue( series, indicatorMultiplier, null );
            }
        }

        public void SetOpenMemberPath( Series overlay, string v )
        {
            ((FinancialOverlay) overlay).OpenMemberPath = v;
        }

        public void SetVolumeMemberPath( Series overlay, string v )
        {
            ((FinancialOverlay) overlay).VolumeMemberPath = v;
        }

        public void SetXAxis( Series overlay, CategoryAxisBase xAxis )
        {
            ((FinancialOverlay) overlay).XAxis = xAxis;
        }

        public void SetYAxis( Series overlay, NumericYAxis yAxis )
        {
            ((FinancialOverlay) overlay).YAxis = yAxis;
        }

        #endregion
    }

    /// <summary>
    /// Provides a service that configures the properties of the requested 
    /// financial series given the data and properties of the current object.
    /// </summary>
    internal class IndicatorProxy : IIndicatorProxy
    {
        #region IIndicatorProxy Members

        /// <summary>
        /// Tells if this proxy is associated with a series, given the series.
        /// </summary>
        public bool MatchesType( Series series )
        {
            if ( series.IsFinancialIndicator )
                return true;
            return false;
        }

        /// <summary>
        /// Like the other cast setters here, this expects a series that passed MatchesType;
        /// anything not deriving from FinancialIndicator throws InvalidCastException.
        /// </summary>
        public void SetCloseMemberPath( Series indicator, string v )
        {
            ((FinancialIndicator) indicator).CloseMemberPath = v;
        }

        public void SetDisplayType( Series indicator, IndicatorDisplayType indicatorDisplayType )
        {
            ((FinancialIndicator) indicator).DisplayType = indicatorDisplayType;
        }

        public void SetHighMemberPath( Series indicator, string v )
        {
            ((FinancialIndicator) indicator).HighMemberPath = v;
        }

        /// <summary>
        /// Only series implementing IShortPeriodLongPeriod take a long period; for any other series
        /// the value is dropped.
        /// </summary>
        public void SetLongPeriod( Series series, int indicatorLongPeriod )
        {
            if ( series is IShortPeriodLongPeriod )
            {
                ((IShortPeriodLongPeriod) series).LongPeriod = indicatorLongPeriod;
            }
        }

        public void SetLowMemberPath( Series indicator, string v )
        {
            ((FinancialIndicator) indicator).LowMemberPath = v;
        }

        public void SetNegativeBrush( Series indicator, System.Windows.Media.Brush brush )
        {
            ((FinancialIndicator) indicator).NegativeBrush = brush;
        }

        public void SetOpenMemberPath( Series indicator, string v )
        {
            ((FinancialIndicator) indicator).OpenMemberPath = v;
        }

        /// <summary>
        /// Routes through StrategyBasedIndicator.SetPeriodOverride, which each indicator maps to
        /// its own period property, e.g. Period on ForceIndexIndicator.
        /// </summary>
        public void SetPeriodOverride( Series series, int indicatorPeriod )
        {
            if ( series is StrategyBasedIndicator )
            {
                ((StrategyBasedIndicator) series).SetPeriodOverride( indicatorPeriod );
            }
        }

        public void SetShortPeriod( Series series, int indicatorShortPeriod )
        {
            if ( series is IShortPeriodLongPeriod )
            {
                ((IShortPeriodLongPeriod) series).ShortPeriod = indicatorShortPeriod;
            }
        }

        public void SetSignalPeriod( Series series, int indicatorSignalPeriod )
        {
            // Matched by type name and set by reflection, so the target type needs a public
            // writable SignalPeriod property that accepts an int.
            if ( series.GetType().Name == "MovingAverageConvergenceDivergenceIndicator" )
            {
                series.GetType().GetProperty( "SignalPeriod" ).SetValue( series, indicatorSignalPeriod, null );
            }
        }

        public void SetSmoothingPeriod( Series series, int indicatorSmoothingPeriod )
        {
            if ( series.GetType().Name == "FullStochasticOscillatorIndicator" )
            {
                series.GetType().GetProperty( "SmoothingPeriod" ).SetValue( series, indicatorSmoothingPeriod, null );
            }
        }

        public void SetVolumeMemberPath( Series indicator, string v )
        {
            ((FinancialIndicator) indicator).VolumeMemberPath = v;
        }

        public void SetXAxis( Series indicator, CategoryAxisBase xAxis )
        {
            ((FinancialIndicator) indicator).XAxis = xAxis;
        }

        public void SetYAxis( Series indicator, NumericYAxis yAxis )
        {
            ((FinancialIndicator) indicator).YAxis = yAxis;
        }

        /// <summary>
        /// Wraps the plain handler in a lambda that matches the Indicator event's signature and
        /// passes the FinancialEventArgs on as EventArgs. Each call adds one more subscription.
        /// </summary>
        public void HandleCustomIndicatorEvent( Series indicator, EventHandler<System.EventArgs> handler )
        {
            // Only the exact type name CustomIndicator matches; any other series ignores the
            // handler.
            if ( indicator.GetType().Name=="CustomIndicator")
            {
                ((CustomIndicator) indicator).Indicator +=(object oo, FinancialEventArgs ee)=>{ handler.Invoke(oo,ee); return; };
            }
        }

        #endregion

        /// <summary>
        /// Mirrors OverlayProxy.SetMultiplier on the indicator side: only a series whose runtime
        /// type is named BollingerBandWidthIndicator receives the multiplier, set through
        /// reflection.
        /// </summary>
        public void SetMultiplier(Series series, double indicatorMultiplier)
        {
            if (series.GetType().Name == "BollingerBandWidthIndicator")
            {
                series.GetType().GetProperty("Multiplier").SetValue(series, indicatorMultiplier, null);
            }
        }
    } //IndicatorProxy
}
