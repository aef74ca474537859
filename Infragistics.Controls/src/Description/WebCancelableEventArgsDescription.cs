/*
 * Describes cancelable event arguments through one Detail property that holds a
 * WebCancelableEventArgsDetailDescription. Setting Detail stores the reference and calls
 * MarkDirty("Detail"). Type is virtual, and WebCancelableBrowserEventArgsDescription overrides it
 * while reusing Detail.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// WebCancelableEventArgsDescription Description for JavaScript 
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCancelableEventArgsDescription : Description
    {
        /// <summary>
        /// Kept by reference, so setting Cancel on the referenced detail marks the detail object,
        /// not this one.
        /// </summary>
        private WebCancelableEventArgsDetailDescription _detail;

        /// <summary>
        /// Type identifier for WebCancelableEventArgsDescription type.
        /// </summary>
        public virtual string Type { get { return "WebCancelableEventArgs"; } }

        /// <summary>
        /// Creates a new instance of the WebCancelableEventArgsDescription class.
        /// </summary>
        public WebCancelableEventArgsDescription()
        {

        }

        /// <summary>
        ///  Gets or sets the value of the Detail property.
        /// </summary>
        [ClientName("detail")]
        public WebCancelableEventArgsDetailDescription Detail
        {
            get { return _detail; }
            set
            {
                _detail = value;
                MarkDirty("Detail");
            }
        }

        /// <summary>
        /// Mirrors the "__marshalByValue" entry in this type's metadata table.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Matches "CancelableEventArgs", the qualified name given in the metadata.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "CancelableEventArgs";
    }
}
