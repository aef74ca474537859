/*
 * Registers only the node style metadata and its description factory on the given context.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;

	[DontObfuscate]
	public class TreemapNodeStyleDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
		TreemapNodeStyleDescriptionMetadata.Register(context);
		}
	}
}
