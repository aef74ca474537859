using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
// from control builder code generator
using System.Windows.Markup;
// end from control builder code generator

namespace Infragistics.Controls.Charts
{
	internal class DataTooltipCollisionInfo
	{
		public System.Windows.Point Position { get; set; }
		public int Index { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
		public double Order { get; set; }
	}
}
