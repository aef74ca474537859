/*
 * Describes a filtering operand as an array of operation descriptions. Assigning a new array
 * stores it and reports "Operations" to MarkDirty, but edits to elements of the existing array are
 * not reported.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
namespace Infragistics.Controls.Description {
    [DontHide]
	[DontObfuscate]
	public class WebFilteringOperandDescription : Description
	{
        private WebFilteringOperationDescription[] _operations;
		public virtual string Type { get { return "WebFilteringOperand"; } }
		public WebFilteringOperandDescription() { }
		[ClientName("operations")]
		public WebFilteringOperationDescription[] Operations
		{
		    get
		    {
		        return _operations;
		    }
		    set
		    {
                _operations = value;
		        MarkDirty("Operations");
		    }
		}
	}
}
