/*
 * Describes the grid keydown event arguments as an object with one client property, detail, which
 * holds the keydown detail description.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Represents the description class for "WebGridKeydownEventArgs".
    /// </summary>
    [DontHide()]
    [DontObfuscate()]
    public class WebGridKeydownEventArgsDescription : Description
    {
        /// <summary>
        /// Virtual, and this string is the key under which the matching metadata holder registers
        /// the constructor.
        /// </summary>
        public virtual string Type => "WebGridKeydownEventArgs";

        private WebGridKeydownEventArgsDetailDescription _detail;
        [ClientName("detail")]
        public WebGridKeydownEventArgsDetailDescription Detail
        {
            get
            {
                return _detail;
            }

            set
            {
                _detail = value;
                // Each set records "Detail" as dirty without comparing the old and new values.
                MarkDirty("Detail");
            }
        }

        /// <summary>
        /// The alias GridKeydownEventArgs equals the __qualifiedNameTS value in this type's
        /// metadata.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        [DontObfuscate]
        private static string __marshalByValueAlias = "GridKeydownEventArgs";
    }
}
