namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public class StochRSIIndicatorDescription: StrategyBasedIndicatorDescription
{
	private int _period;
	public override string Type
	{
		get
		{
			return "StochRSIIndicator";
		}
	}

	/// <summary>Defines the number of intervals over which the Stochastic Relative Strength Indicator is calculated.</summary>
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
