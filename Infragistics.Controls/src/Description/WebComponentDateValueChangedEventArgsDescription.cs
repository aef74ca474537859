/*
 * Holds the DateTime Detail of a date value-changed event as a description object. The setter
 * stores the value and calls MarkDirty with "Detail". Until Detail is set, it holds
 * default(DateTime), which is 0001-01-01 00:00:00.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class WebComponentDateValueChangedEventArgsDescription : Description
	{
		private DateTime _detail;
		public virtual string Type
		{
			get
			{
				return "WebComponentDateValueChangedEventArgs";
			}
		}
		public WebComponentDateValueChangedEventArgsDescription() : base()
		{
		}
		[ClientName("detail")]
		public DateTime Detail
		{
			get
			{
				return this._detail;
			}

			set
			{
				this._detail = value;
				this.MarkDirty("Detail");
			}
			
		}


		[DontObfuscate()]
		private static bool __marshalByValue = true;

		[DontObfuscate()]
		private static string __marshalByValueAlias = "ComponentDateValueChangedEventArgs";

	}
}
