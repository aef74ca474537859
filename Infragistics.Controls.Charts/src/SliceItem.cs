/*
 * Describes one slice placed on a ring: its start and end angles, its arc, its index and its
 * Slice, plus internal data and an IsOther flag. SliceCollection matches items by their Slice.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	public class SliceItem
	{
		#region Constructor

		public SliceItem()
		{
		}

		#endregion // Constructor

		#region Properties

		public double StartAngle { get; internal set; }

		public double EndAngle { get; internal set; }

		[Weak]
		public ArcItem ArcItem { get; internal set; }

		public int Index { get; internal set; }

		public Slice Slice { get; internal set; }

		internal object Data { get; set; }

		internal bool IsOther { get; set; }

		#endregion // Properties
	}
}
