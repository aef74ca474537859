/*
 * Holds the boolean Detail carried by a bool value-changed event as a description object. Setting
 * Detail stores the value and then calls MarkDirty with "Detail". Type returns the same key that
 * the metadata class uses to register this type's constructor.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class WebComponentBoolValueChangedEventArgsDescription : Description
	{
		private bool _detail;
		public virtual string Type
		{
			get
			{
				return "WebComponentBoolValueChangedEventArgs";
			}
		}
		public WebComponentBoolValueChangedEventArgsDescription() : base()
		{
		}
		[ClientName("detail")]
		public bool Detail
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
		private static string __marshalByValueAlias = "ComponentBoolValueChangedEventArgs";

	}
}
