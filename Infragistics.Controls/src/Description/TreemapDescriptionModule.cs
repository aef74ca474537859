/*
 * Registers the treemap type, then the node style type, then the node style mapping type on the
 * given context, in that order.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;

	[DontObfuscate]
	public class TreemapDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
		TreemapDescriptionMetadata.Register(context);
        TreemapNodeStyleDescriptionModule.Register(context);
        TreemapNodeStyleMappingDescriptionModule.Register(context);
		}
	}
}
