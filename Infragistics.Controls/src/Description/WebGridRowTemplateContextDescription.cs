/*
 * Description object for the row template context. It holds a WebRowTypeDescription under
 * Implicit; the setter stores the reference and then calls MarkDirty("Implicit").
 */
using Infragistics.Controls.Description;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridRowTemplateContextDescription : Description
    {
        public virtual string Type => "WebGridRowTemplateContext";
        
        #region Properties
        
        /// <summary>
        /// Null until set. The reference is stored as given, and changes inside the referenced
        /// object do not mark this property dirty.
        /// </summary>
        [ClientName("implicit")]
        public WebRowTypeDescription Implicit
        {
            get
            {
                return this._implicit;
            }
  
            set
            {
                this._implicit = value;
                MarkDirty("Implicit");
            }
        }
        #endregion //Properties
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// The alias matches the metadata's qualified name, GridRowTemplateContext.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridRowTemplateContext";
        
        #region Fields
        private WebRowTypeDescription _implicit;
        #endregion //Fields
    }
}
