/*
 * Description object for the row edit actions template context. It has one string property,
 * ImplicitRef, whose setter stores the value and then calls MarkDirty("ImplicitRef").
 */
using Infragistics.Controls.Description;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class WebGridRowEditActionsTemplateContextDescription : Description
    {
        public virtual string Type => "WebGridRowEditActionsTemplateContext";
        
        #region Properties
        
        /// <summary>
        /// A plain string here, while the metadata tags it "(w:Implicit,wf:Implicit)MethodRef"
        /// rather than "String". Null until set.
        /// </summary>
        [ClientName("implicitRef")]
        public string ImplicitRef
        {
            get
            {
                return this._implicitRef;
            }
  
            set
            {
                this._implicitRef = value;
                MarkDirty("ImplicitRef");
            }
        }
        #endregion //Properties
        
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// The alias matches the "__qualifiedNameTS" payload in the metadata,
        /// GridRowEditActionsTemplateContext.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "GridRowEditActionsTemplateContext";
        
        #region Fields
        private string _implicitRef;
        #endregion //Fields
    }
}
