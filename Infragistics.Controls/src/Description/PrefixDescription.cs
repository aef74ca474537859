/*
 * Describes a prefix item in an input group, registered under "Prefix". PrefixDescriptionMetadata
 * first copies the entries from InputGroupItemDescriptionMetadata and then adds these four
 * properties. Each setter stores the value and calls MarkDirty with the property name.
 */
using System;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide] 
    [System.Runtime.CompilerServices.DontObfuscate] 
    public class PrefixDescription : InputGroupItemDescription
    {
        private string _id;
        private string _ariaLabel;
        private bool _isHover;
        private bool _disabled;
        public PrefixDescription()
        {
        }

        /// <summary>
        /// Overrides the base Type and returns "Prefix", the key used by
        /// PrefixDescriptionMetadata.Register.
        /// </summary>
        public override string Type
        {
            get
            {
                return "Prefix";
            }
        }

        [System.Runtime.CompilerServices.ClientName("id")]
        public string Id { get { return _id; } set { this._id = value; this.MarkDirty("Id"); } }

        [System.Runtime.CompilerServices.ClientName("ariaLabel")]
        public string AriaLabel { get { return _ariaLabel; } set { this._ariaLabel = value; this.MarkDirty("AriaLabel"); } }

        [System.Runtime.CompilerServices.ClientName("isHover")]
        public bool IsHover { get { return _isHover; } set { this._isHover = value; this.MarkDirty("IsHover"); } }

        /// <summary>
        /// The metadata maps Disabled to IsDisabled on w, xam and wf. The name here stays Disabled.
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("disabled")]
        public bool Disabled { get { return _disabled; } set { this._disabled = value; this.MarkDirty("Disabled"); } }
    }
}
