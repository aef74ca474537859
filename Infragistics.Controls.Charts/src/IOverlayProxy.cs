/*
 * Declares a proxy for setting up an overlay series held as Series: its axes, the five price
 * member paths and a multiplier. MatchesType checks a series before use.
 */
namespace Infragistics.Controls.Charts
{
    internal interface IOverlayProxy
    {
        void SetXAxis(Series overlay, CategoryAxisBase xAxis);
        void SetYAxis(Series overlay, NumericYAxis yAxis);
        void SetOpenMemberPath(Series overlay, string v);
        void SetHighMemberPath(Series overlay, string v);
        void SetLowMemberPath(Series overlay, string v);
        void SetCloseMemberPath(Series overlay, string v);
        void SetVolumeMemberPath(Series overlay, string v);
        bool MatchesType(Series series);
        void SetMultiplier(Series series, double indicatorMultiplier);
    }
}
