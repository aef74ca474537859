/*
 * Describes the arguments of a pane close event as a single Detail object; the setter stores it
 * and passes "Detail" to MarkDirty.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebPaneCloseEventArgsDescription : Description
	{
		/// <summary>
		/// Returns the name that Register uses for this type.
		/// </summary>
		public virtual System.String Type { get { return "WebPaneCloseEventArgs"; } }
		public WebPaneCloseEventArgsDescription() {}
		#region Detail
		private Infragistics.Controls.Description.WebPaneCloseEventArgsDetailDescription _detail;
		[ClientName("detail")]
		public Infragistics.Controls.Description.WebPaneCloseEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
				MarkDirty("Detail");
			}
		}
		#endregion
		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		/// <summary>
		/// The same as the __qualifiedNameTS value in its metadata.
		/// </summary>
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = @"PaneCloseEventArgs";
	}

}
