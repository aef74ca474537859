/*
 * Carries the slice behind a clicked pie label to label-click handlers and lets them choose
 * whether the click also counts as a slice click. PieLabel's mouse-up handler builds it and raises
 * the label click. It then reads AllowSliceClick before passing the click on to the chart's
 * slice-click handling.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Infragistics;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the label click event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public class LabelClickEventArgs : EventArgs
	{
		/// <summary>
		/// Starts true, so a label click also reaches slice-click handling unless a handler clears
		/// it.
		/// </summary>
		private bool _allowSliceClick = true;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LabelClickEventArgs"/> class.
		/// </summary>
		internal LabelClickEventArgs(Slice slice, object originalEvent)
		{
			this.Slice = slice;
		}

		/// <summary>
		/// Gets the slice.
		/// </summary>
		/// <value>The slice.</value>
		[DontObfuscate]
		internal Slice Slice { get; set; }

		/// <summary>
		/// Gets the item related to this slice.
		/// </summary>
		public object Item
		{
			get
			{
				// A null slice yields a null item rather than throwing.
				return Slice != null ? Slice.DataContext : null;
			}
		}

		/// <summary>
		/// Determines if the <see cref="PieChart.SliceClick"/> event is raised when the label is clicked. The default value is True.
		/// </summary>
		public bool AllowSliceClick
		{
			get
			{
				return this._allowSliceClick;
			}
			set
			{
				this._allowSliceClick = value;
			}
		}
	}
}
