/*
 * Describes the arguments of a page-cancellable event as a single Detail object, whose setter
 * stores it and passes "Detail" to MarkDirty.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebPageCancellableEventArgsDescription : Description
	{
		/// <summary>
		/// Returns the same name that the metadata class registers this description under.
		/// </summary>
		public virtual System.String Type { get { return "WebPageCancellableEventArgs"; } }
		public WebPageCancellableEventArgsDescription() {}
		#region Detail
		private Infragistics.Controls.Description.WebPageCancellableEventArgsDetailDescription _detail;
		[ClientName("detail")]
		public Infragistics.Controls.Description.WebPageCancellableEventArgsDetailDescription Detail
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
		/// The alias is the type name without its Web prefix, the same as the __qualifiedNameTS
		/// entry in its metadata.
		/// </summary>
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = @"PageCancellableEventArgs";
	}

}
