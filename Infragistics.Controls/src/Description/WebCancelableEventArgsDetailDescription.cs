/*
 * Carries the cancel flag of a cancelable event as a description. Cancel is a bool whose setter
 * stores the value and then calls MarkDirty("Cancel"). Type returns the same name that its
 * metadata class registers the factory and table under.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// WebCancelableEventArgsDetailDescription Description for JavaScript 
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCancelableEventArgsDetailDescription : Description
    {
        /// <summary>
        /// Defaults to false, so an unset Cancel and one set to false differ only by the MarkDirty
        /// call.
        /// </summary>
        private bool _cancel;

        /// <summary>
        /// Type identifier for WebCancelableEventArgsDetailDescription type.
        /// </summary>
        public virtual string Type { get { return "WebCancelableEventArgsDetail"; } }

        /// <summary>
        /// Creates a new instance of the WebCancelableEventArgsDetailDescription class.
        /// </summary>
        public WebCancelableEventArgsDetailDescription()
        {

        }

        /// <summary>
        ///  Gets or sets the value of the Cancel property.
        /// </summary>
        [ClientName("cancel")]
        public bool Cancel
        {
            get { return _cancel; }
            set
            {
                _cancel = value;
                MarkDirty("Cancel");
            }
        }

        /// <summary>
        /// Mirrors the "__marshalByValue" entry in this type's metadata table.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Matches "CancelableEventArgsDetail", the qualified name given in the metadata.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "CancelableEventArgsDetail";
    }
}
