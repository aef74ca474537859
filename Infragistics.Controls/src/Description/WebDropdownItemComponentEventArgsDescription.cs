using System;
using Infragistics.Shared;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Description class for igc.ds.WebDropdownItemComponentEventArgsDescription. This is an automatically generated class.
    /// </summary>
    [Infragistics.Shared.DontHide]
    [Infragistics.Shared.DontObfuscate]
    public class WebDropdownItemComponentEventArgsDescription : Infragistics.Controls.Description.Description
    {
        // Generated properties and events:
    
    
    
    
    
    
        private Infragistics.Controls.Description.WebDropdownItemDescription _detail;

        /// <summary>
        /// This is an automatically generated property.
        /// </summary>
        [Infragistics.Shared.ClientName("detail")]
        public Infragistics.Controls.Description.WebDropdownItemDescription Detail 
        { 
            get
            {
                return this._detail;
            }
            set
            {
                this._detail = value;
                this.MarkDirty("Detail");
            }
        }
    
        /// <summary>
        /// This is serialized as String instead of igc.ds.WebDropdownItemComponentEventArgsDescription.
        /// This is an automatically generated property.
        /// </summary>
        [Infragistics.Shared.DontObfuscate]
        public virtual string Type 
        {
            get
            {
                return "WebDropdownItemComponentEventArgs";
            }
        }
        
    
        [Infragistics.Shared.DontObfuscate]
        private static bool __marshalByValue = true;
        [Infragistics.Shared.DontObfuscate]
        private static string __marshalByValueAlias = "DropdownItemComponentEventArgs";
    }
}
