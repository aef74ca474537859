/*
 * Describes the detail of a values change event. It holds the changed pivot values as a
 * WebPivotValueDescription array under the client name values. Its Type name is the key
 * WebValuesChangeDetailDescriptionMetadata registers under.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebValuesChangeDetailDescription : Description
	{
		private WebPivotValueDescription[] _values;

		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "ValuesChangeDetail";

		public virtual string Type
		{
			get { return "WebValuesChangeDetail"; }
		}

		public WebValuesChangeDetailDescription()
		{
		}

		[ClientName("values")]
		public WebPivotValueDescription[] Values
		{
			get { return _values; }
			set { _values = value; MarkDirty("Values"); }
		}
	}
}
