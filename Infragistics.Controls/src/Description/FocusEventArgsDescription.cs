/*
 * Describes a focus event through a single string, TargetRef, whose setter stores the value and
 * calls MarkDirty with the property name. Type gives the key FocusEventArgs, which the metadata
 * class uses to register it.
 */
namespace Infragistics.Controls.Description {
using System;
using System.Runtime.CompilerServices;


     [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class FocusEventArgsDescription : Infragistics.Controls.Description.Description
    {
        private string _targetRef;
        public virtual string Type
        {
            get
            {
                return "FocusEventArgs";
            }
        }
        
        public FocusEventArgsDescription() : 
                base()
        {
            
        }
        
        /// <summary>
        /// Holds a reference string for the target rather than the target object, and the metadata
        /// types it as a DataRef.
        /// </summary>
        [ClientNameAttribute("targetRef")]
        public string TargetRef
        {
            get
            {
                return this._targetRef;
            }
            set
            {
                this._targetRef = value;
                this.MarkDirty("TargetRef");
            }
        }
    }
}
