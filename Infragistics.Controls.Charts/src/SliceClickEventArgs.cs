/*
 * Wraps a clicked slice for click handlers. Its selected and exploded state is copied when the
 * args are built, while geometry and brushes are read live from the slice. Setting IsSelected or
 * IsExploded updates the copy and also writes back: selection goes through the owning chart's
 * SelectSlice and explosion goes straight to the slice. The Origin, Radius and Bounds getters
 * switch to their exploded values whenever the slice is exploded at the time of reading.
 */
using System;
using System.ComponentModel;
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
	public class SliceClickEventArgs : EventArgs
	{
		/// <summary>
		/// Snapshots of the slice state taken in the constructor; both stay false when the slice is
		/// null.
		/// </summary>
		private bool _isSelected;
		private bool _isExploded;
		/// <summary>
		/// Initializes a new instance of the <see cref="SliceClickEventArgs"/> class.
		/// </summary>
		/// <param name="slice">The slice.</param>
		/// <param name="originalEvent">The original event.</param>
		internal SliceClickEventArgs(Slice slice, object originalEvent)
		{
			Slice = slice;
			this.OriginalEvent = originalEvent;
			// With a null slice the snapshot flags keep their false defaults; DataContext is the
			// only member here that checks Slice for null.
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
		/// Gets or sets a value indicating whether this <see cref="SliceClickEventArgs"/> is selected.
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
				// The local copy changes first, then selection is applied through the owning chart
				// rather than on the slice itself, unlike IsExploded below.
				this._isSelected = value;
				this.Slice.Owner.SelectSlice(this.Slice, value);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="SliceClickEventArgs"/> is exploded.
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
				// Writes straight to the slice, so later reads of Origin, Radius and Bounds follow
				// the new exploded state.
				this._isExploded = value;
				this.Slice.IsExploded = value;
			}
		}
		/// <summary>
		/// Gets a value indicating whether this <see cref="SliceClickEventArgs"/> is a combined others slice.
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
		/// Gets the item.
		/// </summary>
		/// <value>The item.</value>
		public object DataContext
		{
			get
			{
				// Returns the slice's data context as it is, even for an others slice, whereas
				// SliceEventArgs converts that case to an array.
				return Slice != null ? Slice.DataContext : null;
			}
		}
 
		/// <summary>
		/// Gets a value which was the original event.
		/// </summary>
		[DontObfuscate]
		[XamSuppressWidgetMember]
		[WFSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public object OriginalEvent { get; internal set; }

		/// <summary>
		/// Gets the origin of the slice.
		/// </summary>
		[TreatAsPX]
		public Point Origin
		{
			get
			{
				// Tests the slice's live flag, not the _isExploded snapshot, so a change made
				// after construction is reflected.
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
				// The fill reported is the slice's Background brush.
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
				// The outline reported is the slice's BorderBrush.
				return this.Slice.BorderBrush;
			}
		}
	}
}
