/*
 * Describes a card with a single Elevated flag. The setter stores the value and calls
 * MarkDirty("Elevated") on every assignment.
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// WebCardDescription Description for JavaScript 
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCardDescription : Description
    {
        /// <summary>
        /// False until set; the metadata types it as Boolean.
        /// </summary>
        private bool _elevated;

        /// <summary>
        /// Type identifier for WebCardDescription type.
        /// </summary>
        public virtual string Type { get { return "WebCard"; } }

        /// <summary>
        /// Creates a new instance of the WebCardDescription class.
        /// </summary>
        public WebCardDescription()
        {

        }

        /// <summary>
        ///  Gets or sets the value of the Elevated property.
        /// </summary>
        [ClientName("elevated")]
        public bool Elevated
        {
            get { return _elevated; }
            set
            {
                _elevated = value;
                MarkDirty("Elevated");
            }
        }
    }
}
