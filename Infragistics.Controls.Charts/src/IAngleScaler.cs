/*
 * Converts angles both ways between scaled and unscaled forms, and gives the min and max angle for
 * a window rectangle.
 */
namespace Infragistics.Controls.Charts
{
	internal interface IAngleScaler
	{
		double GetScaledAngle(double unscaledAngle);
		double GetUnscaledAngle(double scaledAngle);
		void GetMinMaxAngle(System.Windows.Rect windowRect, out double minAngle, out double maxAngle);
	}
}
