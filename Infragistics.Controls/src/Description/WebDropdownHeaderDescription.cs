using System;
using Infragistics.Shared;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Description class for igc.ds.WebDropdownHeaderDescription. This is an automatically generated class.
    /// </summary>
    [Infragistics.Shared.DontHide]
    [Infragistics.Shared.DontObfuscate]
    public class WebDropdownHeaderDescription : Infragistics.Controls.Description.Description
    {
        // Generated properties and events:
    
    
    
    
        /// <summary>
        /// This is serialized as String instead of igc.ds.WebDropdownHeaderDescription.
        /// This is an automatically generated property.
        /// </summary>
        [Infragistics.Shared.DontObfuscate]
        public virtual string Type 
        {
            get
            {
                return "WebDropdownHeader";
            }
        }
    }
}
