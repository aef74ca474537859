/*
 * Registers the document host metadata, which also brings in the split pane type its RootPane
 * uses.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class WebDocumentHostDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			WebDocumentHostDescriptionMetadata.Register(context);
		}
	}
}
