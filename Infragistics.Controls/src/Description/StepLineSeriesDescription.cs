/*
 * Step line series description; Type returns StepLineSeries, matching the name its metadata class
 * registers.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class StepLineSeriesDescription: HorizontalAnchoredCategorySeriesDescription
{
	public override string Type
	{
		get
		{
			return "StepLineSeries";
		}
	}
}

}
