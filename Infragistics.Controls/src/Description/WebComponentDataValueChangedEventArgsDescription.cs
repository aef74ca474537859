/*
 * Holds the untyped Detail of a data value-changed event as a description object. The setter
 * accepts any object, null included, and calls MarkDirty with "Detail". Type matches the key that
 * the metadata registers under.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class WebComponentDataValueChangedEventArgsDescription : Description
	{
		private object _detail;
		public virtual string Type
		{
			get
			{
				return "WebComponentDataValueChangedEventArgs";
			}
		}
		public WebComponentDataValueChangedEventArgsDescription() : base()
		{
		}
		[ClientName("detail")]
		public object Detail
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
	}
}
