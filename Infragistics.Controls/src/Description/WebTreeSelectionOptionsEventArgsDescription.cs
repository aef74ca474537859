/*
 * Describes tree selection options event arguments, exposing a Detail of type
 * WebTreeSelectionOptionsEventDetailDescription under the client name detail.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebTreeSelectionOptionsEventArgsDescription : Description
	{
		private WebTreeSelectionOptionsEventDetailDescription _detail;

		public virtual string Type
		{
			get { return "WebTreeSelectionOptionsEventArgs"; }
		}

		public WebTreeSelectionOptionsEventArgsDescription()
		{
		}

		[ClientName("detail")]
		public WebTreeSelectionOptionsEventDetailDescription Detail
		{
			get { return _detail; }
			// Each set flags Detail through MarkDirty, with no check against the previous value.
			set { _detail = value; MarkDirty("Detail"); }
		}
	}
}
