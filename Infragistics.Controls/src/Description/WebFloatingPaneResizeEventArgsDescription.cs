/*
 * Wraps a floating pane resize detail description as event arguments. Setting Detail stores it and
 * reports "Detail" to MarkDirty, and the marshal-by-value alias is "FloatingPaneResizeEventArgs".
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
namespace Infragistics.Controls.Description {
    [DontHide]
	[DontObfuscate]
	public class WebFloatingPaneResizeEventArgsDescription : Description
	{
        /// <summary>
        /// Starts as null until Detail is assigned.
        /// </summary>
        private WebFloatingPaneResizeEventArgsDetailDescription _detail;
		public virtual string Type { get { return "WebFloatingPaneResizeEventArgs"; } }
		public WebFloatingPaneResizeEventArgsDescription() { }
		[ClientName("detail")]
		public WebFloatingPaneResizeEventArgsDetailDescription Detail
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
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "FloatingPaneResizeEventArgs";
	}
}
