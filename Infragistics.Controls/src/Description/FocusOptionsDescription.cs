/*
 * Holds one focus option flag, PreventScroll, as a description marked for passing by value. The
 * setter stores the flag and calls MarkDirty with the property name, and both Type and
 * __marshalByValueAlias give FocusOptions.
 */
namespace Infragistics.Controls.Description {
using System;
using System.Runtime.CompilerServices;


     [DontHideAttribute()]
    [DontObfuscateAttribute()]
    public class FocusOptionsDescription : Infragistics.Controls.Description.Description
    {
        [DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        
        [DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "FocusOptions";
        /// <summary>
        /// Stays false until set, because bool fields start false.
        /// </summary>
        private bool _preventScroll;
        public virtual string Type
        {
            get
            {
                return "FocusOptions";
            }
        }
        
        public FocusOptionsDescription() : 
                base()
        {
            
        }
        
        [ClientNameAttribute("preventScroll")]
        public bool PreventScroll
        {
            get
            {
                return this._preventScroll;
            }
            set
            {
                this._preventScroll = value;
                this.MarkDirty("PreventScroll");
            }
        }
    }
}
