/*
 * Describes values change event arguments, wrapping a WebValuesChangeDetailDescription in Detail
 * under the client name detail.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebValuesChangeEventArgsDescription : Description
	{
		private WebValuesChangeDetailDescription _detail;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ValuesChangeEventArgs";

		public virtual string Type
		{
			get { return "WebValuesChangeEventArgs"; }
		}

		public WebValuesChangeEventArgsDescription()
		{
		}

		[ClientName("detail")]
		public WebValuesChangeDetailDescription Detail
		{
			get { return _detail; }
			// Only the reference is held. Assigning a different detail object marks Detail dirty,
			// while edits inside the detail go through that object's own MarkDirty calls.
			set { _detail = value; MarkDirty("Detail"); }
		}
	}
}
