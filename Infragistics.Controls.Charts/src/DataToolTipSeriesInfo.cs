/*
 * Plain holder of a series' tooltip points, data contexts, bar-series flag and chart size, with no
 * behaviour of its own.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
// from control builder code generator
using System.Windows.Markup;
// end from control builder code generator

namespace Infragistics.Controls.Charts
{
	[EditorBrowsable( EditorBrowsableState.Never )]
	internal class DataToolTipSeriesInfo
	{
		public Point Position { get; set; }
		public List<DataContext> DataContexts { get; set; }
		public Point ActualPosition { get; set; }
		public bool IsBarSeries { get; set; }
		public double ChartWidth { get; set; }
		public double ChartHeight { get; set; }
	}
}
