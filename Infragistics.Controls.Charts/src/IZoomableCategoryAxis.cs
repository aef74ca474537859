namespace Infragistics.Controls.Charts
{
    using Infragistics.Collections;
    using System.Windows;

    /// <summary>
    /// Holds zoom targets for a category axis as a category range, a start and an item span, with
    /// maxima for range and span. It turns a pixel item span or a category count into a window
    /// zoom.
    /// </summary>
    internal interface IZoomableCategoryAxis
    {
        double ZoomToCategoryRange { get; set; }
        double ZoomToCategoryStart { get; set; }
        double ZoomToItemSpan { get; set; }

        double ZoomMaximumCategoryRange { get; set; }
        double ZoomMaximumItemSpan { get; set; }
        double GetWindowZoomFromItemSpan(double pixels);
        double GetWindowZoomFromCategories(double categoriesCount);
    }
}
