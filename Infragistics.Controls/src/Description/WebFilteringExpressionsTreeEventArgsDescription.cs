/*
 * Wraps an expressions tree detail description as the argument of expressions tree events; setting
 * Detail stores it and reports "Detail" through MarkDirty.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
namespace Infragistics.Controls.Description {
    [DontHide]
	[DontObfuscate]
	public class WebFilteringExpressionsTreeEventArgsDescription : Description
	{
        private WebFilteringExpressionsTreeDetailDescription _detail;
		public virtual string Type { get { return "WebFilteringExpressionsTreeEventArgs"; } }
		public WebFilteringExpressionsTreeEventArgsDescription() { }
		[ClientName("detail")]
		public WebFilteringExpressionsTreeDetailDescription Detail
		{
		    get
		    {
		        return _detail;
		    }
		    set
		    {
                _detail = value;
		        MarkDirty("Detail");
		    }
		}
		/// <summary>
		/// The alias matches the "FilteringExpressionsTreeEventArgs" qualified name registered in
		/// the metadata.
		/// </summary>
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "FilteringExpressionsTreeEventArgs";
	}
}
