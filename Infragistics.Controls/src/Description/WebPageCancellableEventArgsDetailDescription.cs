/*
 * Describes the detail payload of a page-cancellable event, adding Current and Next page values to
 * the members inherited from WebCancelableEventArgsDetailDescription; each setter stores the value
 * and marks the property dirty under its C# name.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebPageCancellableEventArgsDetailDescription : WebCancelableEventArgsDetailDescription
	{
		public override System.String Type { get { return "WebPageCancellableEventArgsDetail"; } }
		public WebPageCancellableEventArgsDetailDescription() {}
		#region Current
		private System.Double _current;
		[ClientName("current")]
		public System.Double Current
		{
			get
			{
				return _current;
			}
			set
			{
				_current = value;
				// MarkDirty runs on every set, even when the new value equals the old one.
				MarkDirty("Current");
			}
		}
		#endregion
		#region Next
		private System.Double _next;
		[ClientName("next")]
		public System.Double Next
		{
			get
			{
				return _next;
			}
			set
			{
				_next = value;
				MarkDirty("Next");
			}
		}
		#endregion
		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = @"PageCancellableEventArgsDetail";
	}

}
