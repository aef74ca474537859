using System;
using Infragistics.Shared;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Description class for igc.ds.WebDropdownItemDescription. This is an automatically generated class.
    /// </summary>
    [Infragistics.Shared.DontHide]
    [Infragistics.Shared.DontObfuscate]
    public class WebDropdownItemDescription : Infragistics.Controls.Description.WebBaseOptionLikeDescription
    {
        // Generated properties and events:
    
    
    
    
        /// <summary>
        /// This is serialized as String instead of igc.ds.WebDropdownItemDescription.
        /// This is an automatically generated property.
        /// </summary>
        [Infragistics.Shared.DontObfuscate]
        public override string Type 
        {
            get
            {
                return "WebDropdownItem";
            }
        }
    }
}
