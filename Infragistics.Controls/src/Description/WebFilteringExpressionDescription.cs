/*
 * Describes a single filter condition: the field it applies to, an operation description, a search
 * value of any type and a case flag. Setters store the value and pass the property name to
 * MarkDirty. ClientName supplies the camel-case name used on the client side; for example,
 * SearchVal maps to "searchVal".
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
namespace Infragistics.Controls.Description {
    [DontHide]
	[DontObfuscate]
	public class WebFilteringExpressionDescription : Description
	{
        private string _fieldName;
        /// <summary>
        /// Condition holds a WebFilteringOperationDescription, which is why this type's metadata
        /// registers the operation metadata.
        /// </summary>
        private WebFilteringOperationDescription _condition;
        private object _searchVal;
        private bool _ignoreCase;
		public virtual string Type { get { return "WebFilteringExpression"; } }
		public WebFilteringExpressionDescription() { }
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
		[ClientName("condition")]
		public WebFilteringOperationDescription Condition
		{
		    get
		    {
		        return _condition;
		    }
		    set
		    {
                _condition = value;
		        MarkDirty("Condition");
		    }
		}
		[ClientName("searchVal")]
		public object SearchVal
		{
		    get
		    {
		        return _searchVal;
		    }
		    set
		    {
                _searchVal = value;
		        MarkDirty("SearchVal");
		    }
		}
		[ClientName("ignoreCase")]
		public bool IgnoreCase
		{
		    get
		    {
		        return _ignoreCase;
		    }
		    set
		    {
                _ignoreCase = value;
		        MarkDirty("IgnoreCase");
		    }
		}
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "FilteringExpression";
	}
}
