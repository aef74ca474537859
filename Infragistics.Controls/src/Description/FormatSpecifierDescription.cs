/*
 * Describes a format specifier with no properties of its own beyond those of Description: it
 * supplies only the Type key FormatSpecifier and the marshal-by-value fields, whose alias matches
 * that key.
 */
namespace Infragistics.Controls.Description {
using System;
using System.Runtime.CompilerServices;


     [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class FormatSpecifierDescription : Infragistics.Controls.Description.Description
    {
        [DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        
        [DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "FormatSpecifier";
        public virtual string Type
        {
            get
            {
                return "FormatSpecifier";
            }
        }
        
        public FormatSpecifierDescription() : 
                base()
        {
            
        }
    }
}
