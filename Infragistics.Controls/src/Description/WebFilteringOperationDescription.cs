/*
 * Describes one filtering operation: its name, whether it is unary, an icon name, a hidden flag
 * and a string reference to its logic. Each setter stores the value and calls MarkDirty with the
 * property name. ClientName gives the client-side name; for example, IsUnary maps to "isUnary".
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
namespace Infragistics.Controls.Description {
    [DontHide]
	[DontObfuscate]
	public class WebFilteringOperationDescription : Description
	{
        private string _name;
        private bool _isUnary;
        private string _iconName;
        private bool _hidden;
        /// <summary>
        /// Held as a string, although the metadata registers LogicRef with a "MethodRef" type.
        /// </summary>
        private string _logicRef;
		public virtual string Type { get { return "WebFilteringOperation"; } }
		public WebFilteringOperationDescription() { }
		[ClientName("name")]
		public string Name
		{
		    get
		    {
		        return _name;
		    }
		    set
		    {
                _name = value;
		        MarkDirty("Name");
		    }
		}
		[ClientName("isUnary")]
		public bool IsUnary
		{
		    get
		    {
		        return _isUnary;
		    }
		    set
		    {
                _isUnary = value;
		        MarkDirty("IsUnary");
		    }
		}
		[ClientName("iconName")]
		public string IconName
		{
		    get
		    {
		        return _iconName;
		    }
		    set
		    {
                _iconName = value;
		        MarkDirty("IconName");
		    }
		}
		[ClientName("hidden")]
		public bool Hidden
		{
		    get
		    {
		        return _hidden;
		    }
		    set
		    {
                _hidden = value;
		        MarkDirty("Hidden");
		    }
		}
		[ClientName("logicRef")]
		public string LogicRef
		{
		    get
		    {
		        return _logicRef;
		    }
		    set
		    {
                _logicRef = value;
		        MarkDirty("LogicRef");
		    }
		}
		/// <summary>
		/// The alias equals the "FilteringOperation" qualified name used in this type's metadata.
		/// </summary>
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "FilteringOperation";
	}
}
