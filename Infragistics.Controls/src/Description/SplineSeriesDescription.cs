/*
 * Spline series description; Type returns SplineSeries, the name its metadata class registers
 * under.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class SplineSeriesDescription: SplineSeriesBaseDescription
{
	public override string Type
	{
		get
		{
			return "SplineSeries";
		}
	}
}

}
