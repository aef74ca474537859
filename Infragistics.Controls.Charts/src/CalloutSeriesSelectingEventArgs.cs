/*
 * Carries one callout's x value, y value and data item to a handler, which can set Series and
 * SeriesName through their public setters, while the three data values can be set only inside this
 * assembly.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Charts
{
[DontHide]
[XamWidget]
[UwpWidget]
[WFWidget]
public class CalloutSeriesSelectingEventArgs 
{

#region Members

		[JSClientName("xValue")]
		public object @XValue { get; internal set; }
		[JSClientName("yValue")]
		public object @YValue { get; internal set; }
		[JSClientName("item")]
		public object @Item { get; internal set; }
		[JSClientName("_internalSeries")]
		public Series Series {get; set; }
		[JSClientName("seriesName")]
		public string SeriesName {get; set; }

#endregion

}
}
