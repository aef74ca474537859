/*
 * Declares a proxy for setting up an indicator series held as the base Series type: axes, the five
 * price member paths, a negative brush, display type, several period settings and a multiplier.
 * MatchesType checks whether a series belongs to this proxy before the setters are used on it.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using Infragistics.Collections;
    using System.Windows;
    using System.Windows.Media;

    internal interface IIndicatorProxy
    {
        void SetXAxis(Series indicator, CategoryAxisBase categoryAxisBase);
        void SetYAxis(Series indicator, NumericYAxis numericYAxis);
        void SetOpenMemberPath(Series indicator, string p);
        void SetHighMemberPath(Series indicator, string p);
        void SetLowMemberPath(Series indicator, string p);
        void SetCloseMemberPath(Series indicator, string p);
        void SetVolumeMemberPath(Series indicator, string p);
        void SetNegativeBrush(Series indicator, Brush brush);
        void SetDisplayType(Series indicator, IndicatorDisplayType indicatorDisplayType);
        bool MatchesType(Series series);
        /// <summary>
        /// The period setters each take one int: an overriding period, a smoothing period, a short,
        /// a long and a signal period.
        /// </summary>
        void SetPeriodOverride(Series series, int indicatorPeriod);
        void SetSmoothingPeriod(Series series, int indicatorSmoothingPeriod);
        void SetShortPeriod(Series series, int indicatorShortPeriod);
        void SetLongPeriod(Series series, int indicatorLongPeriod);
        void SetSignalPeriod(Series series, int indicatorSignalPeriod);
        /// <summary>
        /// Passes an EventHandler&lt;EventArgs&gt; for the indicator's custom indicator event.
        /// </summary>
        void HandleCustomIndicatorEvent(Series indicator, EventHandler<EventArgs> handler);
        void SetMultiplier(Series series, double indicatorMultiplier);
    }
}
