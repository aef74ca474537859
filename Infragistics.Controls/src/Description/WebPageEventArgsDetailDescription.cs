/*
 * Describes the detail of a page event, adding Previous and Current page values to
 * WebBaseEventArgsDetailDescription; both are doubles, matching their Number:double descriptors.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebPageEventArgsDetailDescription : WebBaseEventArgsDetailDescription
	{
		/// <summary>
		/// Overrides the base Type so that the registered name WebPageEventArgsDetail is reported.
		/// </summary>
		public override System.String Type { get { return "WebPageEventArgsDetail"; } }
		public WebPageEventArgsDetailDescription() {}
		#region Previous
		private System.Double _previous;
		[ClientName("previous")]
		public System.Double Previous
		{
			get
			{
				return _previous;
			}
			set
			{
				_previous = value;
				// The string passed to MarkDirty is the C# property name, not the client name
				// previous.
				MarkDirty("Previous");
			}
		}
		#endregion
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
				MarkDirty("Current");
			}
		}
		#endregion
		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = @"PageEventArgsDetail";
	}

}
