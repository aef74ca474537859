/*
 * Describes the arguments of a pane drag end event as a single Detail object, whose setter stores
 * it and calls MarkDirty with "Detail".
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebPaneDragEndEventArgsDescription : Description
	{
		public virtual System.String Type { get { return "WebPaneDragEndEventArgs"; } }
		public WebPaneDragEndEventArgsDescription() {}
		#region Detail
		private Infragistics.Controls.Description.WebPaneDragEndEventArgsDetailDescription _detail;
		[ClientName("detail")]
		public Infragistics.Controls.Description.WebPaneDragEndEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
				// Marked dirty on every assignment, including null.
				MarkDirty("Detail");
			}
		}
		#endregion
		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		/// <summary>
		/// The alias drops the Web prefix from the Type name.
		/// </summary>
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = @"PaneDragEndEventArgs";
	}

}
