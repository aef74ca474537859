/*
 * Abstract base for strategy-based financial indicators; Type returns StrategyBasedIndicator, its
 * registered metadata name.
 */
namespace Infragistics.Controls.Description {

using System.Runtime.CompilerServices;

[DontHideAttribute]
[DontObfuscateAttribute]
public abstract class StrategyBasedIndicatorDescription: FinancialIndicatorDescription
{
	public override string Type
	{
		get
		{
			return "StrategyBasedIndicator";
		}
	}
}

}
