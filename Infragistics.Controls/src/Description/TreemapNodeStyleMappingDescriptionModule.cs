/*
 * Registers the node style type first, then the mapping type, whose metadata includes every node
 * style key.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;

	[DontObfuscate]
	public class TreemapNodeStyleMappingDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
		TreemapNodeStyleDescriptionModule.Register(context);
		TreemapNodeStyleMappingDescriptionMetadata.Register(context);
		}
	}
}
