/*
 * Registers the domain chart toolbar descriptions by delegating to the data chart toolbar icons
 * module alone.
 */
using Runtime = System.Runtime.CompilerServices;

#pragma warning disable 1591
namespace Infragistics.Controls.Description
{
	[Runtime.DontObfuscate]
	public class DomainChartToolbarDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			DataChartToolbarIconsDescriptionModule.Register(context);
		}
	}
}
