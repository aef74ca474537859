/*
 * Wraps a slice for slice events. It uses the same pattern as SliceClickEventArgs: selected and
 * exploded flags are copied at construction, their setters push new values back to the slice or
 * its owning chart, and geometry is read live, switching to exploded values while the slice is
 * exploded. It adds a Position point and OriginalEvent for the triggering input. For a combined
 * others slice, it hands out the grouped items as an array.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the <see cref="PieChart.SliceClick"/> event.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public class SliceEventArgs : EventArgs
	{
		/// <summary>
		/// Snapshots taken in the constructor; they stay false if no slice is given.
		/// </summary>
		private bool _isSelected;
		private bool _isExploded;
		/// <summary>
		/// Initializes a new instance of the <see cref="SliceEventArgs"/> class.
		/// </summary>
		/// <param name="slice">The slice.</param>
		/// <param name="originalEvent">The original event.</param>
		internal SliceEventArgs(Slice slice, object originalEvent)
		{
			Slice = slice;
			this.OriginalEvent = originalEvent;
			// A null slice only skips the snapshot; apart from DataContext, members read Slice
			// without a null check.
			if (slice == null)
			{
				return;
			}

			this._isSelected = slice.IsSelected;
			this._isExploded = slice.IsExploded;
		}

		/// <summary>
		/// Gets the slice.
		/// </summary>
		/// <value>The slice.</value>
		[DontObfuscate]
		internal Slice Slice { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="SliceEventArgs"/> is selected.
		/// When set, the selected property will update the Slice affected.
		/// </summary>
		/// <value><c>true</c> if selected; otherwise, <c>false</c>.</value>
		public bool IsSelected
		{
			get
			{
				return this._isSelected;
			}
			set
			{
				this._isSelected = value;
				// Selection is routed through the owning chart's SelectSlice rather than set on
				// the slice directly.
				this.Slice.Owner.SelectSlice(this.Slice, value);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="SliceEventArgs"/> is exploded.
		/// When set, the exploded property will update the Slice affected.
		/// </summary>
		/// <value><c>true</c> if exploded; otherwise, <c>false</c>.</value>
		public bool IsExploded
		{
			get
			{
				return this._isExploded;
			}
			set
			{
				this._isExploded = value;
				// The slice itself is changed, so Origin, Radius and Bounds switch to their
				// exploded forms on the next read.
				this.Slice.IsExploded = value;
			}
		}
		/// <summary>
		/// Gets a value indicating whether this <see cref="SliceEventArgs"/> is a combined others slice.
		/// </summary>
		/// <value><c>true</c> if [is others]; otherwise, <c>false</c>.</value>
		public bool IsOthersSlice
		{
			get
			{
				return this.Slice.IsOthersSlice;
			}
		}
		
		/// <summary>
		/// Gets the index.
		/// </summary>
		/// <value>The index.</value>
		public int Index
		{
			get
			{
				return this.Slice.Index;

			}
		}
		/// <summary>
		/// Gets the origin of the slice.
		/// </summary>
		[TreatAsPX]
		public Point Origin
		{
			get
			{
				// Uses the slice's current flag rather than the _isExploded snapshot, so it tracks
				// later changes.
				if (!Slice.IsExploded)
				{
					return this.Slice.Origin;
				}
				else
				{
					return this.Slice.CorrectedExplodedOrigin;
				}
			}
		}

		/// <summary>
		/// Gets the radius of the slice.
		/// </summary>
		[TreatAsPX]
		public double Radius
		{
			get
			{
				if (!Slice.IsExploded)
				{
					return this.Slice.Radius;
				}
				else
				{
					return this.Slice.ExplodedRadius;
				}
			}
		}

		/// <summary>
		/// Gets the bounds of the slice.
		/// </summary>
		[TreatAsPX]
		public Rect Bounds
		{
			get
			{
				if (!Slice.IsExploded)
				{
					return this.Slice.SliceBounds;
				}
				else
				{
					return Slice.CorrectedExplodedBounds;
				}
			}
		}

		/// <summary>
		/// Gets the start angle of the slice.
		/// </summary>
		public double StartAngle
		{
			get
			{
				return this.Slice.StartAngle;
			}
		}
		/// <summary>
		/// Gets the end angle of the slice.
		/// </summary>
		public double EndAngle
		{
			get
			{
				return this.Slice.EndAngle;
			}
		}
		/// <summary>
		/// Gets the fill of the slice.
		/// </summary>
		public Brush Fill
		{
			get
			{
				return this.Slice.Background;
			}
		}
		/// <summary>
		/// Gets the outline of the slice.
		/// </summary>
		public Brush Outline
		{
			get
			{
				
				return this.Slice.BorderBrush;
			}
		}

		/// <summary>
		/// Gets the item.
		/// </summary>
		/// <value>The item.</value>
		public object DataContext
		{
			get
			{
				if (Slice != null)
				{
					if (Slice.IsOthersSlice)
					{
						// This relies on an others slice holding a List<object> of the combined
						// items; handlers get a new array copied from it rather than the slice's
						// own list.
						return ((List<object>)Slice.DataContext).ToArray();
					}
					else
					{
						return Slice.DataContext;
					}
				}
				// Without a slice there is no item to report.
				return null;
			}
		}

		/// <summary>
		/// Position in Data Space of the value where the mouse button was released.
		/// </summary>
		[TreatAsPX]
		public Point Position { get; internal set; }

		/// <summary>
		/// Gets a value which was the original event.
		/// </summary>
		[DontObfuscate]
		[XamSuppressWidgetMember]
		[WFSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public object OriginalEvent { get; internal set; }
	}
}
