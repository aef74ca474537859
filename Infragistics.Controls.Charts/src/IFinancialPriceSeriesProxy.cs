/*
 * Declares a proxy for setting up and reading a financial price series while the caller holds it
 * only as the base Series type. Setters take the target series first, then one value: the open,
 * high, low, close or volume member path, an axis, the display type, the category mode or the
 * trend line type. Getters read the five member paths back.
 */
namespace Infragistics.Controls.Charts
{
    using Infragistics.Collections;
    using System.Windows;

    internal interface IFinancialPriceSeriesProxy
    {
        void SetOpenMemberPath(Series priceSeries, string v);
        void SetHighMemberPath(Series priceSeries, string v);
        void SetLowMemberPath(Series priceSeries, string v);
        void SetCloseMemberPath(Series priceSeries, string v);
        void SetVolumeMemberPath(Series priceSeries, string v);
        void SetXAxis(Series priceSeries, CategoryAxisBase xAxis);
        void SetYAxis(Series priceSeries, NumericYAxis yAxis);
        void SetDisplayType(Series priceSeries, PriceDisplayType priceDisplayType);
        void SetCategoryMode(Series priceSeries, CategoryMode mode);
        void SetTrendLineType(Series series, TrendLineType trendLineType);
        /// <summary>
        /// MatchesType lets a caller check whether a given Series is one this proxy can handle
        /// before using the other members on it.
        /// </summary>
        bool MatchesType(Series ss);

        string GetOpenMemberPath(Series financialSeries);
        string GetHighMemberPath(Series financialSeries);
        string GetLowMemberPath(Series financialSeries);
        string GetCloseMemberPath(Series financialSeries);
        string GetVolumeMemberPath(Series financialSeries);
    }
}
