/*
 * Declares a proxy that sets up a horizontal anchored category series held as Series: value member
 * path, axes, category mode, trend line type and marker type. MatchesType checks a series first,
 * and GetMarkerType reads the marker type back.
 */
namespace Infragistics.Controls.Charts
{
    using Infragistics.Collections;

    internal interface IHorizontalAnchoredCategorySeriesProxy
    {
        bool MatchesType(Series series);
        void SetValueMemberPath(Series series, string valueMemberPath);
        void SetXAxis(Series series, CategoryAxisBase xAxis);
        void SetYAxis(Series series, NumericYAxis yAxis);
        void SetCategoryMode(Series series, CategoryMode mode);
        void SetTrendLineType(Series series, TrendLineType trendLineType);
        void SetMarkerType(Series series, MarkerType markerType);
        MarkerType GetMarkerType(Series series);
    }
}
