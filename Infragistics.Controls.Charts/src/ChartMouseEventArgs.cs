/*
 * Carries the context of a chart mouse event: the chart, the series and the data item under the
 * pointer. The internal constructor sets these once, and they are read-only afterward. Position,
 * stylus device and original source are not copied. Each call reads them from the wrapped
 * MouseEventArgs, so they always reflect that event object. ToString joins the chart name, series
 * name, item text and position into one comma-separated line.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.CompilerServices.WidgetIgnoreDependsAttribute("Series")]
    [System.Runtime.CompilerServices.WidgetIgnoreDependsAttribute("SeriesViewer")]
    [System.Runtime.CompilerServices.XamWidgetAttribute]
    [System.Runtime.CompilerServices.UwpWidgetAttribute]
    [System.Runtime.CompilerServices.WFWidgetAttribute()]
    [System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    public class ChartMouseEventArgs
        : EventArgs
    {
        /// <summary>
        /// Data item tied to the event, or null; when null, ToString writes an empty field in its
        /// place.
        /// </summary>
        public object Item
        { get;
            private set;
        }

        public Series Series
		{ get;
			private set;
		}

        [System.Runtime.CompilerServices.WidgetSkipExternalCheckAttribute]
        public Infragistics.Controls.SeriesViewer Chart
		{ get;
			private set;
		}

        /// <summary>
        /// Internal, so only chart code builds these. originalEvent must be non-null, because
        /// GetPosition, StylusDevice and OriginalSource all dereference it.
        /// </summary>
        internal ChartMouseEventArgs(Infragistics.Controls.SeriesViewer chart, Series series, object item,
            MouseEventArgs originalEvent)
        {
            this.Chart = chart;
            this.Series = series;
            this.Item = item;
            this.OriginalEvent = originalEvent;
        }

		public override string ToString()
		{
			// The position field comes from GetPosition(null), so it is measured against no
			// particular element rather than against the chart.
			return Chart.Name + ", " + Series.Name + ", " + (Item != null ? Item.ToString() : "") + ", " + GetPosition(null).ToString();
		}

		/// <summary>
		/// Private: callers reach the wrapped event only through the pass-through members below.
		/// </summary>
		[System.Runtime.CompilerServices.JSDontObfuscateAttribute]
        private MouseEventArgs OriginalEvent { get; set; }

        /// <summary>
        /// Gets the point of the mouse event relative to the specified Visual.
        /// </summary>
        /// <param name="relativeTo">The object regarded as the origin.</param>
        /// <returns>A Point object containing the x and y values for the Mouse object. The default value is (0,0).</returns>
        [System.Runtime.CompilerServices.XamSuppressWidgetMember]
        [System.Runtime.CompilerServices.WFSuppressWidgetMember]
        [System.Runtime.CompilerServices.UwpSuppressWidgetMember]
        [System.Runtime.CompilerServices.JAVASuppressWidgetMemberAttribute]
        [System.Runtime.CompilerServices.DartSuppressWidgetMember]
        public Point GetPosition(UIElement relativeTo)
	    {
	        // Delegates to the wrapped event, so the point is computed at call time against
	        // relativeTo's current layout.
	        return OriginalEvent.GetPosition(relativeTo);
	    }

        public StylusDevice StylusDevice { get { return OriginalEvent.StylusDevice; } }

        public object OriginalSource { get { return OriginalEvent.OriginalSource; } }
    }
}
