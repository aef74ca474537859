/*
 * Carries a tab component event's payload, whose Detail is a WebTabDescription. It is flagged for
 * by-value marshalling under the alias TabComponentEventArgs.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Collections;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebTabComponentEventArgsDescription : Description
	{
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "TabComponentEventArgs";
		private WebTabDescription _detail;

		public virtual string Type
		{
			get
			{
				return "WebTabComponentEventArgs";
			}
		}
		[ClientName("detail")]
		public WebTabDescription Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				_detail = value;
				// The name given to MarkDirty matches the "Detail" key in the metadata table.
				MarkDirty("Detail");
			}
		}
		}
}
