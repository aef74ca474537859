namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class StandardDeviationIndicatorDescription: StrategyBasedIndicatorDescription
{
	private int _period;
	public override string Type
	{
		get
		{
			return "StandardDeviationIndicator";
		}
	}

	/// <summary>Defines the number of intervals over which the Standard Deviation is calculated.</summary>
	[ClientNameAttribute("period")]
	public int Period
	{
		get { return _period; }
		set
		{
			_period = value;
			MarkDirty("Period");
		}
	}
}

}
