using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides metadata for all assigning series styles events.
	/// </summary>
	[XamWidget]
	[JAVAWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JSDontObfuscate]
	public abstract class AssigningSeriesShapeStyleEventArgsBase : AssigningSeriesStyleEventArgsBase
	{
		/// <summary>
		/// Gets or sets the width of the stroke.
		/// </summary>
		/// <returns>
		/// The width of the stroke. The default is 1.0. 
		///   If this value is less than or equal to 0, no border is drawn.
		///   </returns>
		public double StrokeThickness { get; set; }

		/// <summary>
		/// Gets or sets a collection of <see cref="T:System.Double" /> values that indicates the pattern of dashes and gaps that are used to outline Shape objects.
		/// </summary>
		/// <returns>
		/// A collection of <see cref="T:System.Double" /> values that specify the dash pattern.
		///   The default is null, which indicates a solid line.
		///   </returns>
	    public DoubleCollection StrokeDashArray { get; set; }
		/// <summary>
		/// Gets the stroke dash cap.
		/// </summary>
		/// <value>
		/// The stroke dash cap.
		/// </value>
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [DartSuppressWidgetMember]
        [JAVASuppressWidgetMember]
		public PenLineCap StrokeDashCap { get; set; }

		/// <summary>
		/// Gets or sets a value that represents the radius along the x-axis, which is used, for example, by the <see cref="T:System.Windows.Shapes.Rectangle" /> and <see cref="T:System.Windows.Shapes.Ellipse" /> classes to render rounded corners.
		/// </summary>
		/// <returns>
		/// The radius along the x-axis that is used to render ellipses and rounded corners of rectangles.
		///   The default value is 0.0.
		///   </returns>
	    public double RadiusX { get; set; }

		/// <summary>
		/// Gets or sets a value that represents the radius along the y-axis, which is used, for example, by the <see cref="T:System.Windows.Shapes.Rectangle" /> and <see cref="T:System.Windows.Shapes.Ellipse" /> classes to render rounded corners.
		/// </summary>
		/// <returns>
		/// The radius along the y-axis that is used to render ellipses and rounded corners of rectangles.
		///   The default value is 0.0.
		///   </returns>
		public double RadiusY { get; set; }
	}
}
