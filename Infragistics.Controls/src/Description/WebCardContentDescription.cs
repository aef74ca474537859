using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// WebCardContentDescription Description for JavaScript 
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCardContentDescription : Description
    {
        /// <summary>
        /// Type identifier for WebCardContentDescription type.
        /// </summary>
        public virtual string Type { get { return "WebCardContent"; } }

        /// <summary>
        /// Creates a new instance of the WebCardContentDescription class.
        /// </summary>
        public WebCardContentDescription()
        {

        }

    }
}
