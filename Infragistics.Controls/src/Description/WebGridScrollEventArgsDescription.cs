/*
 * Description object for grid scroll event arguments. Its one property, Detail, holds the detail
 * description; the setter stores it and then calls MarkDirty("Detail").
 */
using Infragistics.Controls.Description;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridScrollEventArgsDescription : Description
    {
        public virtual string Type => "WebGridScrollEventArgs";
        
        #region Properties
        
        /// <summary>
        /// Null until assigned. Properties set on the detail object are marked dirty on that
        /// object, not through this setter.
        /// </summary>
        [ClientName("detail")]
        public WebGridScrollEventArgsDetailDescription Detail
        {
            get
            {
                return this._detail;
            }
  
            set
            {
                this._detail = value;
                MarkDirty("Detail");
            }
        }
        #endregion //Properties
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// The alias matches the metadata's qualified name, GridScrollEventArgs.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridScrollEventArgs";
        
        #region Fields
        private WebGridScrollEventArgsDetailDescription _detail;
        #endregion //Fields
    }
}
