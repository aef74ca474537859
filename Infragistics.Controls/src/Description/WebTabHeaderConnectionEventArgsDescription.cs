/*
 * Carries a tab header connection event's payload as a single Detail description. It is flagged
 * for by-value marshalling under the alias TabHeaderConnectionEventArgs.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Collections;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebTabHeaderConnectionEventArgsDescription : Description
	{
		private WebTabHeaderConnectionEventArgsDetailDescription _detail;
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "TabHeaderConnectionEventArgs";

		public virtual string Type
		{
			get
			{
				return "WebTabHeaderConnectionEventArgs";
			}
		}
		[ClientName("detail")]
		public WebTabHeaderConnectionEventArgsDetailDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
				// Uses the "Detail" key, which also names this member in the metadata table.
				MarkDirty("Detail");
			}
		}
		}
}
