/*
 * Declares a description type with no properties, named "WebFilteringOptions", the key its
 * metadata registers under.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
namespace Infragistics.Controls.Description {
    [DontHide]
	[DontObfuscate]
	public class WebFilteringOptionsDescription : Description
	{
		public virtual string Type { get { return "WebFilteringOptions"; } }
		public WebFilteringOptionsDescription() { }
	}
}
