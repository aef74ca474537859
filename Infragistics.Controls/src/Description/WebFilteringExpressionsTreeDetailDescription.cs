/*
 * Describes the detail carried by an expressions tree event, with the same four properties as the
 * expressions tree description: operand array, operator, field name and tree type. It is a
 * separate type registered under its own name, "WebFilteringExpressionsTreeDetail", so changes to
 * one class do not carry over to the other. Each setter stores the value and calls MarkDirty with
 * the property name.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
namespace Infragistics.Controls.Description {
    [DontHide]
	[DontObfuscate]
	public class WebFilteringExpressionsTreeDetailDescription : Description
	{
        private WebFilteringExpressionsTreeOrFilteringExpressionDescription[] _filteringOperands;
        private string _operator;
        private string _fieldName;
        private string _treeType;
		public virtual string Type { get { return "WebFilteringExpressionsTreeDetail"; } }
		public WebFilteringExpressionsTreeDetailDescription() { }
		[ClientName("filteringOperands")]
		public WebFilteringExpressionsTreeOrFilteringExpressionDescription[] FilteringOperands
		{
		    get
		    {
		        return _filteringOperands;
		    }
		    set
		    {
                _filteringOperands = value;
		        MarkDirty("FilteringOperands");
		    }
		}
		[ClientName("operator")]
		public string Operator
		{
		    get
		    {
		        return _operator;
		    }
		    set
		    {
                _operator = value;
		        MarkDirty("Operator");
		    }
		}
		[ClientName("fieldName")]
		public string FieldName
		{
		    get
		    {
		        return _fieldName;
		    }
		    set
		    {
                _fieldName = value;
		        MarkDirty("FieldName");
		    }
		}
		[ClientName("treeType")]
		public string TreeType
		{
		    get
		    {
		        return _treeType;
		    }
		    set
		    {
                _treeType = value;
		        MarkDirty("TreeType");
		    }
		}
		/// <summary>
		/// The alias "FilteringExpressionsTreeDetail" matches this type's __qualifiedNameTS entry
		/// once its "String:" prefix is removed.
		/// </summary>
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "FilteringExpressionsTreeDetail";
	}
}
