/*
 * Render manager for scatter series that creates scatter-specific argument objects for the marker
 * and shape style overrides and stores them in public fields. It forwards initialization to the
 * base manager. Each creation override replaces its field, so the fields always hold the most
 * recently created arguments. PopulateArgsBounds fills the start and end indices of a style
 * argument, covering either the whole data range or a single item.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a manager for rendering a series.
    /// </summary>
    [WidgetIgnoreDependsAttribute("MarkerSeries")]
    [WidgetIgnoreDependsAttribute("ScatterSeries")]
    [WidgetIgnoreDependsAttribute("NumericYAxis")]
    [WidgetIgnoreDependsAttribute("NumericXAxis")]
    public class ScatterSeriesRenderManager : SeriesRenderManager
    {
        /// <summary>
        /// Arguments created for the custom marker style events.
        /// </summary>
        public AssigningScatterMarkerStyleEventArgs ScatterMarkerOverrideArgs;

        /// <summary>
        /// Arguments created for the custom series style events.
        /// </summary>
        public AssigningScatterStyleEventArgs ScatterOverrideArgs;

        #region Overrides

        /// <summary>
        /// Create marker style override event arguments
        /// </summary>
        /// <returns><see cref="AssigningScatterMarkerStyleEventArgs"/> instance.</returns>
        protected override AssigningSeriesStyleEventArgsBase CreateMarkerOverrideArgs()
        {
            // The field and the returned base-typed reference are the same object, so
            // scatter-typed members can be read later through the field without a cast.
            this.ScatterMarkerOverrideArgs = new AssigningScatterMarkerStyleEventArgs();
            return this.ScatterMarkerOverrideArgs;
        }

        /// <summary>
        /// Create series style override event arguments
        /// </summary>
        /// <returns><see cref="AssigningScatterStyleEventArgs"/> instance.</returns>
        protected override AssigningSeriesShapeStyleEventArgsBase CreateShapeStyleOverrideArgs()
        {
            // Same pattern as the marker arguments: the typed field keeps the same instance that
            // is returned to the caller.
            this.ScatterOverrideArgs = new AssigningScatterStyleEventArgs();
            return this.ScatterOverrideArgs;
        }

        /// <summary>
        /// Initializes the render manager and sets some properties based on the series.
        /// </summary>
        /// <param name="source">Series being rendered.</param>
        /// <param name="shouldOverrideMarkerStyle">True to handle the AssigningMarkerStyle event.</param>
        /// <param name="getItems">A function used to get all items used by the series.</param>
        public void InitScatterMarkerRenderSettings(ScatterBase source, bool shouldOverrideMarkerStyle, GetCategoryItemsHandler getItems)
        {
            // This method only narrows the source type to ScatterBase; all the work happens in the
            // base InitMarkerRenderSettings.
            this.InitMarkerRenderSettings(source, shouldOverrideMarkerStyle, getItems);
        }

        /// <summary>
        /// Initializes the series style override arguments for series and shapes(dark element 1).
        /// </summary>
        /// <param name="source">The series being rendered.</param>
        /// <param name="shouldOverrideCategoryStyle">If true handle the AssigningCategoryStyle for series or shapes (dark element1).</param>
        /// <param name="getItems">A function used to get all items used by series.</param>
        public void InitScatterRenderSettings(Series source, bool shouldOverrideCategoryStyle, GetCategoryItemsHandler getItems)
        {
            // Thin wrapper with no added behaviour; here the source may be any Series.
            this.InitRenderSettings(source, shouldOverrideCategoryStyle, getItems);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScatterSeriesRenderManager"/> class.
        /// </summary>
        public ScatterSeriesRenderManager()
        { }

        #endregion // Overrides

        /// <summary>
        /// Populates the Series Style Override Event Args with Series from Data Source Bounds details.
        /// </summary>
        /// <param name="args">Contextual arguments about the assigning category style.</param>
        /// <param name="currentIndex">Current index value.</param>
        public void PopulateArgsBounds(AssigningSeriesStyleEventArgsBase args, int currentIndex, int valueCount, bool isMarker)
        {
            // An index of -1 means no particular item, so the range spans every value. A
            // valueCount of 5 gives StartIndex 0 and EndIndex 4, and a valueCount of 0 gives
            // EndIndex -1.
            if (currentIndex == -1)
            {
                args.HasDateRange = false;
                args.StartIndex = 0;
                args.EndIndex = valueCount - 1;
            }
            else
            {
                // For any real index the range collapses to that single item, so a currentIndex of
                // 3 gives StartIndex 3 and EndIndex 3. The marker and shape branches differ only
                // in whether HasDateRange is written.
                if (isMarker)
                {
                    args.StartIndex = currentIndex;
                    args.EndIndex = currentIndex;
                }
                else
                {
                    args.HasDateRange = false;
                    args.StartIndex = currentIndex;
                    args.EndIndex = currentIndex;
                }
            }
        }
    }
}
