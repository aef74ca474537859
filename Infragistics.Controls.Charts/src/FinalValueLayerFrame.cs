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
    public class FinalValueLayerFrame : AxisAnnotationFrame
    {
		#region Constructor


		public FinalValueLayerFrame()
		{
			// from constructor
			// end from constructor
		}
		#endregion // Constructor
	}
}
