/*
 * Describes a page event's arguments as a single Detail object; setting Detail stores it and
 * reports the change through MarkDirty.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebPageEventArgsDescription : Description
	{
		/// <summary>
		/// This is the same string that the metadata registers the constructor under.
		/// </summary>
		public virtual System.String Type { get { return "WebPageEventArgs"; } }
		public WebPageEventArgsDescription() {}
		#region Detail
		private Infragistics.Controls.Description.WebPageEventArgsDetailDescription _detail;
		[ClientName("detail")]
		public Infragistics.Controls.Description.WebPageEventArgsDetailDescription Detail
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
		/// Matches the __qualifiedNameTS value in this type's metadata.
		/// </summary>
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = @"PageEventArgs";
	}

}
