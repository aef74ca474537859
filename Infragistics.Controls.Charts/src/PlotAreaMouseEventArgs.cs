using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides data for the <see cref="XamDataChart.MouseLeftButtonDown"/> event.
    /// </summary>
    [DesignerHide]
    [WidgetModule( "SeriesViewer" )]
    [WidgetModule( "Series" )]
#if !WF
    [LikeWidget(LikeWidgetParam.Xam)]
    [LikeWidget(LikeWidgetParam.Uwp)]
#else
    [LikeWidget(LikeWidgetParam.Wf, "PlotAreaMouseEventArgs")]
#endif
	public class PlotAreaMouseEventArgs : EventArgs
    {
        internal PlotAreaMouseEventArgs( SeriesViewer chart, Point chartPosition, Point plotAreaPosition )
        {
            this.Viewer = chart;
            this.ChartPosition = chartPosition;
            this.PlotAreaPosition = plotAreaPosition;
        }

        /// <summary>
        /// Returns the position of the event in the chart coordinate system.
        /// </summary>
        public Point ChartPosition
        {
            get;
            internal set;
        }

        /// <summary>
        /// Returns the position of the event in the plot area coordinate system.
        /// </summary>
        public Point PlotAreaPosition
        {
            get;
            internal set;
        }
        /// <summary>
        /// Returns whether the mouse event occurred while a manipulation was active.
        /// </summary>
        public bool IsDuringManipulation
        {
            get;
            internal set;
        }

        /// <summary>
        /// Returns the SeriesViewer the event occurred on.
        /// </summary>
#if !WF
        [WidgetSkipExternalCheck]
#endif
        public SeriesViewer Viewer
        {
            get;
            private set;
        }
	}
}
