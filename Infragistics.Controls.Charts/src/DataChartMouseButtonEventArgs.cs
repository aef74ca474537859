/*
 * Carries the context of a chart mouse-button event: chart, series and data item. It follows the
 * same pattern as the plain mouse event args but wraps a MouseButtonEventArgs. The wrapped event
 * is protected, so subclasses can read it. Handled, position, stylus device and original source
 * are all read from or written to that wrapped event on each access. Setting Handled here
 * therefore marks the underlying routed event itself, and that routing sees the change.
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
    [System.Runtime.CompilerServices.WFWidgetAttribute("ChartMouseButtonEventArgs")]
    [System.Runtime.CompilerServices.UwpWidgetAttribute]
    [System.Runtime.CompilerServices.XamWidgetAttribute]
    [System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    public class DataChartMouseButtonEventArgs
        : EventArgs
    {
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
        /// mouseButtonEventArgs must be non-null, because every pass-through member below
        /// dereferences it.
        /// </summary>
        internal DataChartMouseButtonEventArgs(Infragistics.Controls.SeriesViewer chart, Series series, object item,
            MouseButtonEventArgs mouseButtonEventArgs)
        {
            this.Chart = chart;
            this.Series = series;
            this.Item = item;
            this.OriginalEvent = mouseButtonEventArgs;
        }

		public override string ToString()
		{
			// Item may be null and then adds an empty field. The position comes from
			// GetPosition(null), not from a chart-relative point.
			return Chart.Name + ", " + Series.Name + ", " + (Item != null ? Item.ToString() : "") + ", " + GetPosition(null).ToString();
		}

		[System.Runtime.CompilerServices.JSDontObfuscateAttribute]
        protected MouseButtonEventArgs OriginalEvent { get; set; }

        /// <summary>
        /// Writes straight through to the routed event, so a handler that sets true here stops the
        /// event the same way as setting it on the original args.
        /// </summary>
        public bool Handled
        {
            get { return OriginalEvent.Handled; }
            set { OriginalEvent.Handled = value; }
        }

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
			// Computed on each call from the wrapped event, relative to relativeTo.
			return OriginalEvent.GetPosition(relativeTo);
		}

        public StylusDevice StylusDevice { get { return OriginalEvent.StylusDevice; } }

        public object OriginalSource { get { return OriginalEvent.OriginalSource; } }
    }
}
