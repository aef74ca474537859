/*
 * Describes a reference as two strings, RefType and Value, with type name "EmbeddedRef". Type is
 * virtual so that subclasses can report their own name. Each setter stores its value and marks
 * that property dirty.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscate]
    public class EmbeddedRefDescription : Description
    {
        string _refType;
        string _value;
        public virtual string Type => "EmbeddedRef";

        public string RefType
        {
            get { return _refType; }
            set 
            { 
                _refType = value;
                MarkDirty("RefType");
            }
        }

        public string Value
        {
            get { return _value; }
            set 
            { 
                _value = value;
                MarkDirty("Value");
            }
        }
    }
}
