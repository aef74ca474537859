/*
 * Describes one step of a stepper through five boolean flags: invalid, active, optional, disabled
 * and complete. Each setter stores the flag and passes the property name to MarkDirty, using the
 * same names that serve as keys in WebStepDescriptionMetadata. Type returns WebStep, the name that
 * class registers the constructor under.
 */
using Infragistics;
using Infragistics.Description;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebStepDescription : Description
    {
        /// <summary>
        /// All flags start as false, so a new step reads as valid, inactive, not optional, enabled
        /// and incomplete until set.
        /// </summary>
        private bool _invalid;
        private bool _active;
        private bool _optional;
        private bool _disabled;
        private bool _complete;
        [ClientName("invalid")]
        public bool Invalid
        {
            get
            {
                return this._invalid;
            }
            set
            {
                // The flags are independent: setting Invalid does not touch Complete or any other
                // flag, and setting a flag to its current value still calls MarkDirty.
                this._invalid = value;
                this.MarkDirty("Invalid");
            }
        }
        [ClientName("active")]
        public bool Active
        {
            get
            {
                return this._active;
            }
            set
            {
                this._active = value;
                this.MarkDirty("Active");
            }
        }
        [ClientName("optional")]
        public bool Optional
        {
            get
            {
                return this._optional;
            }
            set
            {
                this._optional = value;
                this.MarkDirty("Optional");
            }
        }
        [ClientName("disabled")]
        public bool Disabled
        {
            get
            {
                return this._disabled;
            }
            set
            {
                this._disabled = value;
                this.MarkDirty("Disabled");
            }
        }
        [ClientName("complete")]
        public bool Complete
        {
            get
            {
                return this._complete;
            }
            set
            {
                this._complete = value;
                this.MarkDirty("Complete");
            }
        }
        public virtual string Type
        {
            get
            {
                return "WebStep";
            }
        }
        public WebStepDescription()
        {
        }
    }
}
