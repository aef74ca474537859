/*
 * Declares a description type with no properties, identified by the Type name
 * "WebFilteringExpressionsTreeOrFilteringOperation", which matches the key its metadata class
 * registers under.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
namespace Infragistics.Controls.Description {
    [DontHide]
	[DontObfuscate]
	public class WebFilteringExpressionsTreeOrFilteringOperationDescription : Description
	{
		public virtual string Type { get { return "WebFilteringExpressionsTreeOrFilteringOperation"; } }
		public WebFilteringExpressionsTreeOrFilteringOperationDescription() { }
	}
}
