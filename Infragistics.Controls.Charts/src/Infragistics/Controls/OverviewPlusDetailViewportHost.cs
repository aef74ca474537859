/*
 * Supplies viewport rectangles for the OverviewPlusDetail pane from a SeriesViewerView. The
 * constructor stores the view, and every method reads from it later. GetViewInfo pairs the pane's
 * preview rectangle with SeriesViewer.StandardRect as the window. The two viewport methods cast
 * the view's model to XamDataChart unless it is a map, and return Rect.Empty for maps.
 */
using System;
using System.Windows;

namespace Infragistics.Controls
{
    /// <summary>
    /// A concrete implementation of <see cref="IProvidesViewport"/> interface that provides viewport information of the OverviewPlusDetail pane.
    /// </summary>
    internal class OverviewPlusDetailViewportHost : IProvidesViewport
    {
        #region Constructor

        internal OverviewPlusDetailViewportHost(SeriesViewerView view)
        {
            // A null view is rejected here because every method dereferences View without further
            // checks.
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }

            this.View = view;
        }

        #endregion

        #region properties

        internal SeriesViewerView View { get; private set; }
        #endregion properties
        #region Methods
        public void GetViewInfo(out Rect viewportRect, out Rect windowRect)
        {
            viewportRect = this.View.OverviewPlusDetailPane.PreviewViewportdRect;
            windowRect = SeriesViewer.StandardRect;
        }

        public System.Windows.Rect GetEffectiveViewport()
        {
            // Only non-map models reach the XamDataChart cast below; a map yields Rect.Empty.
            if (!this.View.Model.IsMap)
            {
                Charts.XamDataChart chart = (Charts.XamDataChart)View.Model;

                // An empty effective viewport is returned as it is rather than scaled.
                if (chart.EffectiveViewport.IsEmpty)
                {
                    return chart.EffectiveViewport;
                }
                else
                {
                    // Otherwise scaling is handed to the chart, with the preview pane rectangle
                    // and the chart's own ViewportRect as the two frames.
                    return chart.GetScaledEffectiveViewport(
                        this.View.OverviewPlusDetailPane.PreviewViewportdRect,
                        chart.ViewportRect,
                        chart.EffectiveViewport);
                }
            }
            else
            {
                return Rect.Empty;
            }
        }

        public System.Windows.Rect GetMainContentViewport()
        {
            // For non-map models the chart's ContentViewport is returned unscaled, whether or not
            // it is empty, unlike in GetEffectiveViewport.
            if (!this.View.Model.IsMap)
            {
                Charts.XamDataChart chart = (Charts.XamDataChart)this.View.Model;

                if (chart.ContentViewport.IsEmpty)
                {
                    return chart.ContentViewport;
                }
                else
                {
                    return chart.ContentViewport;
                }
            }
            else
            {
                return Rect.Empty;
            }
        }
        #endregion Methods
    }
}
