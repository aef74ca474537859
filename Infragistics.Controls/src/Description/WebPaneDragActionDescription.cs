/*
 * Describes a pane drag action that has no properties of its own, only the Type name and the
 * marshal-by-value flag and alias.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebPaneDragActionDescription : Description
	{
		public virtual System.String Type { get { return "WebPaneDragAction"; } }
		public WebPaneDragActionDescription() {}
		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = @"PaneDragAction";
	}

}
