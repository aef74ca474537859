/*
 * Describes a filter row definition, adding four integer paddings (left, top, right and bottom) to
 * what DefinitionBaseDescription carries. Each setter stores the value and calls MarkDirty with
 * the property name, and there is no range check, so negative values are stored as given. Type
 * overrides the base and returns the key that FilterRowDefinitionDescriptionMetadata uses to
 * register the constructor and the metadata.
 */
namespace Infragistics.Controls.Description {
using System;
using System.Runtime.CompilerServices;


     [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class FilterRowDefinitionDescription : Infragistics.Controls.Description.DefinitionBaseDescription
    {
        [DontObfuscateAttribute()]
        private static bool __canMarshalByValue = true;
        
        /// <summary>
        /// Matches the string that Type returns.
        /// </summary>
        [DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "FilterRowDefinition";
        /// <summary>
        /// All four paddings start at zero, because int fields default to 0 until a setter runs.
        /// </summary>
        private int _paddingLeft;
        private int _paddingTop;
        private int _paddingRight;
        private int _paddingBottom;
        public override string Type
        {
            get
            {
                return "FilterRowDefinition";
            }
        }
        
        public FilterRowDefinitionDescription() : 
                base()
        {
            
        }
        
        [ClientNameAttribute("paddingLeft")]
        public int PaddingLeft
        {
            get
            {
                return this._paddingLeft;
            }
            set
            {
                this._paddingLeft = value;
                // MarkDirty is called even when the same value is set again, because the new value
                // is not compared with the old one.
                this.MarkDirty("PaddingLeft");
            }
        }
        
        [ClientNameAttribute("paddingTop")]
        public int PaddingTop
        {
            get
            {
                return this._paddingTop;
            }
            set
            {
                this._paddingTop = value;
                this.MarkDirty("PaddingTop");
            }
        }
        
        [ClientNameAttribute("paddingRight")]
        public int PaddingRight
        {
            get
            {
                return this._paddingRight;
            }
            set
            {
                this._paddingRight = value;
                this.MarkDirty("PaddingRight");
            }
        }
        
        [ClientNameAttribute("paddingBottom")]
        public int PaddingBottom
        {
            get
            {
                return this._paddingBottom;
            }
            set
            {
                this._paddingBottom = value;
                this.MarkDirty("PaddingBottom");
            }
        }
    }
}
