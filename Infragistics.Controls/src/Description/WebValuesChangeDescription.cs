/*
 * Describes a values change that carries an array of WebPivotValueDescription under the client
 * name values.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebValuesChangeDescription : Description
	{
		private WebPivotValueDescription[] _values;

		public virtual string Type
		{
			get { return "WebValuesChange"; }
		}

		public WebValuesChangeDescription()
		{
		}

		[ClientName("values")]
		public WebPivotValueDescription[] Values
		{
			get { return _values; }
			// Assigning null still calls MarkDirty, so clearing Values is reported like any other
			// change.
			set { _values = value; MarkDirty("Values"); }
		}
	}
}
