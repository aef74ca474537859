/*
 * Step area series description; Type returns StepAreaSeries, matching the name its metadata class
 * registers.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class StepAreaSeriesDescription: HorizontalAnchoredCategorySeriesDescription
{
	public override string Type
	{
		get
		{
			return "StepAreaSeries";
		}
	}
}

}
