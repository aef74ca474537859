/*
 * Describes the card actions area with one Orientation string. Assigning it stores the value and
 * calls MarkDirty("Orientation").
 */
using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// WebCardActionsDescription Description for JavaScript 
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCardActionsDescription : Description
    {
        /// <summary>
        /// The metadata lists Horizontal and Vertical as its names, but the setter accepts any
        /// string, including null.
        /// </summary>
        private string _orientation;

        /// <summary>
        /// Type identifier for WebCardActionsDescription type.
        /// </summary>
        public virtual string Type { get { return "WebCardActions"; } }

        /// <summary>
        /// Creates a new instance of the WebCardActionsDescription class.
        /// </summary>
        public WebCardActionsDescription()
        {

        }

        /// <summary>
        ///  Gets or sets the value of the Orientation property.
        /// </summary>
        [ClientName("orientation")]
        public string Orientation
        {
            get { return _orientation; }
            set
            {
                _orientation = value;
                MarkDirty("Orientation");
            }
        }
    }
}
