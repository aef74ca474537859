/*
 * Holds the payload of a component value change as a string Detail. It is flagged for by-value
 * marshalling under an alias that matches the TypeScript name in its metadata.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Collections;
namespace Infragistics.Controls.Description
{
	[DontHideAttribute]
	[DontObfuscate]
	public class WebComponentValueChangedEventArgsDescription : Description
	{
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "ComponentValueChangedEventArgs";
		private string _detail;

		public virtual string Type
		{
			get
			{
				return "WebComponentValueChangedEventArgs";
			}
		}
		[ClientName("detail")]
		public string Detail
		{
			get
			{
				return _detail;
			}
			set
			{
				// Reports "Detail" to MarkDirty, the same key the metadata table uses for this
				// member.
				_detail = value;
				MarkDirty("Detail");
			}
		}
		}
}
