/*
 * Abstract base for cancelable browser event argument details. It has no properties and only fixes
 * the Type name, so only derived types can be created.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// WebCancelableBrowserEventArgsDetailDescription Description for JavaScript 
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public abstract class WebCancelableBrowserEventArgsDetailDescription : Description
    {
        /// <summary>
        /// Type identifier for WebCancelableBrowserEventArgsDetailDescription type.
        /// </summary>
        public virtual string Type { get { return "WebCancelableBrowserEventArgsDetail"; } }

        /// <summary>
        /// Creates a new instance of the WebCancelableBrowserEventArgsDetailDescription class.
        /// </summary>
        public WebCancelableBrowserEventArgsDetailDescription()
        {

        }

        /// <summary>
        /// Mirrors the "__marshalByValue" entry in this type's metadata table.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Matches the qualified name "CancelableBrowserEventArgsDetail" given in the metadata
        /// table.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "CancelableBrowserEventArgsDetail";
    }
}
