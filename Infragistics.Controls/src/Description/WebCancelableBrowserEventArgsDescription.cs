/*
 * Describes cancelable browser event arguments. It inherits the Detail property and its change
 * marking from WebCancelableEventArgsDescription, overrides Type to
 * "WebCancelableBrowserEventArgs", and adds no properties of its own.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// WebCancelableBrowserEventArgsDescription Description for JavaScript 
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCancelableBrowserEventArgsDescription : WebCancelableEventArgsDescription
    {
        /// <summary>
        /// Type identifier for WebCancelableBrowserEventArgsDescription type.
        /// </summary>
        public override string Type { get { return "WebCancelableBrowserEventArgs"; } }

        /// <summary>
        /// Creates a new instance of the WebCancelableBrowserEventArgsDescription class.
        /// </summary>
        public WebCancelableBrowserEventArgsDescription()
        {

        }

        /// <summary>
        /// The flag mirrors the "__marshalByValue" entry in this type's metadata table.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// The alias equals the qualified name the metadata gives this type, without the Web
        /// prefix.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "CancelableBrowserEventArgs";
    }
}
