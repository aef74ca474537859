/*
 * Declares an icon with a settable fill brush and SVG path string.
 */
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace Infragistics.Controls.Inputs
{
	internal interface IIcon
	{
		Brush Fill
		{
			get;
			set;
		}

		[ClientName("svgPath")]
		string SVGPath
		{
			get;
			set;
		}
	}
}
