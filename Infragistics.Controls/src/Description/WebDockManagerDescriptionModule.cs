/*
 * Registers the dock manager's component modules first and the dock manager itself last. The
 * layout is reached both ways, so it is already marked seen when the main metadata asks for it
 * again.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebDockManagerDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebDockManagerLayoutDescriptionModule.Register(context);
			WebContentPaneDescriptionModule.Register(context);
			WebSplitPaneDescriptionModule.Register(context);
			WebDocumentHostDescriptionModule.Register(context);
			WebTabGroupPaneDescriptionModule.Register(context);
			WebTabHeaderElementDescriptionModule.Register(context);
			WebDockManagerDescriptionMetadata.Register(context);
		}
	}
}
