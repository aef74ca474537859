/*
 * Holds one tooltip's box and original list index while AntiCollide sorts and shifts tooltips.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	internal class ItemTooltipCollisionInfo
	{
		public Point Position { get; set; }
		public int Index { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
		/// <summary>
		/// Breaks ties between tooltips with equal tops, using the clamped data-point Y.
		/// </summary>
		public double Order { get; set; }
	}
}
