/*
 * Description object for the row edit text template context. Its single double property, Implicit,
 * stores the value it is given and then calls MarkDirty("Implicit").
 */
using Infragistics.Controls.Description;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridRowEditTextTemplateContextDescription : Description
    {
        public virtual string Type => "WebGridRowEditTextTemplateContext";
        
        #region Properties
        
        /// <summary>
        /// Defaults to 0 until set; any double, including NaN, is stored as given.
        /// </summary>
        [ClientName("implicit")]
        public double Implicit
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
        /// The alias matches the metadata's qualified name, GridRowEditTextTemplateContext.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridRowEditTextTemplateContext";
        
        #region Fields
        private double _implicit;
        #endregion //Fields
    }
}
