/*
 * Spline area series description; Type returns SplineAreaSeries, the name its metadata class
 * registers.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class SplineAreaSeriesDescription: SplineSeriesBaseDescription
{
	public override string Type
	{
		get
		{
			return "SplineAreaSeries";
		}
	}
}

}
