/*
 * Describes a filter expression that applies a named function to an array of argument expressions,
 * extending FilterExpressionDescription. Each setter records the value and calls MarkDirty with
 * the property name.
 */
using Infragistics;
using System;
using System.Windows;

namespace Infragistics.Controls.Description 
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class FunctionFilterExpressionDescription : Infragistics.Controls.Description.FilterExpressionDescription
    {
			string _functionType;
			FilterExpressionDescription[] _functionArguments;

        public override string Type { get { return "FunctionFilterExpression"; } }
        public FunctionFilterExpressionDescription () { }
			
		[System.Runtime.CompilerServices.ClientName("functionType")]
        public string FunctionType {
            get { return _functionType; }
            // Any string is stored; the metadata lists the accepted names separately.
            set { _functionType = value; MarkDirty ("FunctionType"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("functionArguments")]
        public FilterExpressionDescription[] FunctionArguments {
            get { return _functionArguments; }
            // Only reassigning the whole array reaches MarkDirty; replacing an element of the
            // stored array does not.
            set { _functionArguments = value; MarkDirty ("FunctionArguments"); }
        }
    /// <summary>
    /// The alias below holds the same string that Type returns.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    static bool __marshalByValue = true;
    [System.Runtime.CompilerServices.DontObfuscate]
    static string __marshalByValueAlias = "FunctionFilterExpression";
    }
}
