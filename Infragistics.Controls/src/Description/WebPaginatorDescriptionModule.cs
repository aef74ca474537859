/*
 * Entry point for the paginator: Register delegates to WebPaginatorDescriptionMetadata.Register,
 * which also registers every type the paginator refers to.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscateAttribute]
	public class WebPaginatorDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebPaginatorDescriptionMetadata.Register(context);
		}
	}

}
