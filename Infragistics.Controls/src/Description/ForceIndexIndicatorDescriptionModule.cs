/*
 * Entry point that registers the force index indicator by forwarding the context to
 * ForceIndexIndicatorDescriptionMetadata.Register.
 */
using System.Runtime.CompilerServices;







namespace Infragistics.Controls.Description
{
[DontObfuscateAttribute]
public class ForceIndexIndicatorDescriptionModule
{
	public static void Register(TypeDescriptionContext context)
	{
		ForceIndexIndicatorDescriptionMetadata.Register(context);
	}
}
}
