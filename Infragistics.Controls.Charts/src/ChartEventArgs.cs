/*
 * Carries the data a SeriesViewer hands to handlers of plot-area mouse button, cursor and
 * selection events. Each class is a plain holder filled once by its constructor. The mouse and
 * cursor args can only be built inside this assembly, while the selection args have public
 * constructors. The changing args extend the changed args with a Cancel flag. A handler therefore
 * reads the same old, new and current collections before and after a selection change, and the
 * changing handler can also veto it.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
	// Chart Events
	[EditorBrowsable(EditorBrowsableState.Never)]
	[WidgetIgnoreDepends("Series")]
	[WidgetIgnoreDepends("SeriesViewer")]
	[XamWidget]
	[UwpWidget]
	[WFWidget("PlotAreaMouseButtonEventArgs")]
	[HybridJavaWidget]
    public class PlotAreaMouseButtonEventArgs : EventArgs
	{
		#region Construction

		/// <summary>
		/// Both points are stored as given, with no conversion between chart and plot-area
		/// coordinates here, so each must arrive already in its own space; both are marked as pixel
		/// values.
		/// </summary>
		internal PlotAreaMouseButtonEventArgs(SeriesViewer chart,
			Point chartPosition, Point plotAreaPosition)
		{
			// ManipulationOccurred is not set here, so it starts false, and only code in this
			// assembly can raise it through its internal setter.
			this.Viewer = chart;
			this.ChartPosition = chartPosition;
			this.PlotAreaPosition = plotAreaPosition;
		}

		#endregion

		#region Properties (Public, Read-Only)

		/// <summary>
		/// Gets the position of the mouse cursor on the chart.
		/// </summary>
		[TreatAsPX]
		public Point ChartPosition { get; internal set; }

		/// <summary>
		/// Gets the position of the mouse cursor on the PlotArea.
		/// </summary>
		[TreatAsPX]
		public Point PlotAreaPosition { get; internal set; }

		/// <summary>
		/// Gets or sets whether a manipulation was performed that should suppress the default behavior.
		/// </summary>
		public bool ManipulationOccurred { get; internal set; }

		#region Chart (property)

		/// <summary>
		/// Gets a reference to the SeriesViewer in which the gesture occurred.
		/// </summary>
		[WidgetSkipExternalCheck]
		public SeriesViewer Viewer { get; private set; }

		#endregion // Chart

		#endregion // Properties (Public, Read-Only)
	}


	/// <summary>
	/// Event args describing the occurance of an event relating to a series.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	[HybridJavaWidget]
    public sealed class ChartCursorEventArgs : EventArgs
	{
		#region Construction

		/// <summary>
		/// The three references are stored without checks; Item may be null, which ToString
		/// handles.
		/// </summary>
		internal ChartCursorEventArgs(SeriesViewer chart, Series series, object item)
		{
			this.SeriesViewer = chart;
			this.Series = series;
			this.Item = item;
		}

		#endregion // Construction

		#region Methods

		/// <summary>
		/// Returns a string style representation of the arguments.
		/// </summary>
		public override string ToString()
		{
			// Joins the viewer name, the series name and the item's own text with ", ". A null
			// Item gives an empty last part, so a viewer named chart1 and a series named s1 with
			// no item give "chart1, s1, ".
			return this.SeriesViewer.Name + ", " + Series.Name + ", " + (Item != null ? Item.ToString() : "");
		}

		#endregion // Methods

		#region Properties
		#region Item

		/// <summary>
		/// The data item for which this event relates.
		/// </summary>
		public object Item { get; private set; }

		#endregion //Item

		#region Series

		/// <summary>
		/// The series for which this event relates.
		/// </summary>
		public Series Series { get; private set; }

		#endregion //Series

		#region SeriesViewer

		/// <summary>
		/// The SeriesViewer for which this event relates.
		/// </summary>
		[WidgetSkipExternalCheck]
		public SeriesViewer SeriesViewer { get; private set; }

		#endregion // SeriesViewer

		#region Chart

		/// <summary>
		/// Gets a reference to the XamDataChart used for the target area.
		/// </summary>
		[Obsolete("Please use the SeriesViewer property."), 
		EditorBrowsable( EditorBrowsableState.Never ),
		Browsable(false)]
		[TSSuppressWidgetMember]
		[SwiftSuppressWidgetMember]
		[DartSuppressWidgetMember]
		[JAVASuppressWidgetMember]
		public XamDataChart Chart
		{
			get
			{
				// The as cast gives null when the viewer is some other SeriesViewer type rather
				// than a XamDataChart, so readers of this property must allow for null.
				return this.SeriesViewer as XamDataChart;
			}
		}

		#endregion // Chart

		#endregion // Properties (Public, Read-Only)
	}

	/// <summary>
	/// Event args describing the change to selected items in a series viewer.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	[TSWidget]
	public class SeriesViewerSelectedSeriesItemsChangedEventArgs : EventArgs
	{
		#region Properties

		/// <summary>
		/// The collection of items that have been removed from the selection.
		/// </summary>
		[BlazorByValueArray]
		public ChartSelectedItemCollection OldItems { get; internal set; }

		/// <summary>
		/// The collection of items that have been added to the selection.
		/// </summary>
		[BlazorByValueArray]
		public ChartSelectedItemCollection NewItems { get; internal set; }

		/// <summary>
		/// Get all the selected values after the operation.
		/// </summary>
		[BlazorByValueArray]
		public ChartSelectedItemCollection CurrentItems { get; internal set; }

		#endregion // Properties

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Infragistics.Controls.Charts.SeriesViewerSelectedSeriesItemsChangedEventArgs"/> class.
		/// </summary>
		/// <param name="oldItems">
		/// Items removed from the series viewer selection.
		/// Contains instances of Infragistics.Controls.Charts.ChartSelectedItemCollection elements.
		/// </param>
		/// <param name="newItems">
		/// Items added to the series viewer selection.
		/// Contains instances of Infragistics.Controls.Charts.ChartSelectedItemCollection elements.
		/// </param>
		/// <param name="currentItems">
		/// Complete collection of items after the current change.
		/// Contains instances of Infragistics.Controls.Charts.ChartSelectedItemCollection elements.
		/// </param>
		public SeriesViewerSelectedSeriesItemsChangedEventArgs(
			ChartSelectedItemCollection oldItems,
			ChartSelectedItemCollection newItems,
			ChartSelectedItemCollection currentItems)
		{
			// The collections are kept as the same references passed in, not copied, so later
			// changes to them show through these properties. Internal setters let assembly code
			// replace them afterwards.
			this.OldItems = oldItems;
			this.NewItems = newItems;
			this.CurrentItems = currentItems;
		}

		#endregion // Constructors
	}

	/// <summary>
	/// Arguments provided when <see cref="SeriesViewer.SelectedSeriesItemsChanging"/> event is raised.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[TSWidget]
	[WFWidget]
	public class SeriesViewerSelectedSeriesItemsChangingEventArgs : SeriesViewerSelectedSeriesItemsChangedEventArgs
	{
		#region Properties

		/// <summary>
		/// Determines whether the <see cref="SelectedSeriesItems"/> should be updated.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// In addition the event handler can change values of the selected items in their parent accessors. This information
		/// will be used to determine new values for the selected items.
		/// </para>
		/// <para class="body">
		/// If the cancel is set to true then no give items will be selected
		/// </para>
		/// </remarks>
		[DontObfuscate]
		public bool Cancel { get; set; }

		#endregion // Properties

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Infragistics.Controls.Charts.SeriesViewerSelectedSeriesItemsChangingEventArgs"/> class.
		/// </summary>
		/// <param name="oldItems">
		/// Items removed from the series viewer selection.
		/// Contains instances of Infragistics.Controls.Charts.ChartSelectedItemCollection elements.
		/// </param>
		/// <param name="newItems">
		/// Items added to the series viewer selection.
		/// Contains instances of Infragistics.Controls.Charts.ChartSelectedItemCollection elements.
		/// </param>
		/// <param name="currentItems">
		/// Complete collection of items after the current change.
		/// Contains instances of Infragistics.Controls.Charts.ChartSelectedItemCollection elements.
		/// </param>
		public SeriesViewerSelectedSeriesItemsChangingEventArgs(
			ChartSelectedItemCollection oldItems,
			ChartSelectedItemCollection newItems,
			ChartSelectedItemCollection currentItems)
			: base(oldItems, newItems, currentItems)
		{
		}

		#endregion // Constructors
	}


}
