/*
 * Describes density changed event args whose Detail is a nested detail description rather than a
 * primitive value. The setter stores the reference and calls MarkDirty with "Detail". Type returns
 * the metadata key "WebDensityChangedEventArgs".
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class WebDensityChangedEventArgsDescription : Description
	{
		private WebDensityChangedEventArgsDetailDescription _detail;
		public virtual string Type
		{
			get
			{
				return "WebDensityChangedEventArgs";
			}
		}
		public WebDensityChangedEventArgsDescription() : base()
		{
		}
		[ClientName("detail")]
		public WebDensityChangedEventArgsDetailDescription Detail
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
		private static string __marshalByValueAlias = "DensityChangedEventArgs";

	}
}
