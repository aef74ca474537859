/*
 * Internal delegate resolving a label position for an axis value under given rendering parameters.
 */
namespace Infragistics.Controls.Charts
{
	internal delegate LabelPosition GetLabelLocationHandler(AxisRenderingParametersBase p, double value);
}
