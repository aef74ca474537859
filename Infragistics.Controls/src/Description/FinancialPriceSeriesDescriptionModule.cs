/*
 * Entry point that registers the financial price series by forwarding the context to
 * FinancialPriceSeriesDescriptionMetadata.Register.
 */
using System.Runtime.CompilerServices;






namespace Infragistics.Controls.Description
{
[DontObfuscateAttribute]
public class FinancialPriceSeriesDescriptionModule
{
	public static void Register(TypeDescriptionContext context)
	{
		FinancialPriceSeriesDescriptionMetadata.Register(context);
	}
}
}
