/*
 * Declares a proxy for a range series held as Series: MatchesType checks a series, and the setters
 * assign its high and low member paths and its two axes.
 */
namespace Infragistics.Controls.Charts
{
    using Infragistics.Collections;

    internal interface IHorizontalRangeCategorySeriesProxy
    {
        bool MatchesType(Series series);
        void SetHighMemberPath(Series series, string highMemberPath);
        void SetLowMemberPath(Series series, string lowMemberPath);
        void SetXAxis(Series series, CategoryAxisBase xAxis);
        void SetYAxis(Series series, NumericYAxis yAxis);
    }
}
