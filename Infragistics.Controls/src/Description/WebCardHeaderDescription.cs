using Infragistics.Controls.Description;
using System.Runtime.CompilerServices;
using System;
using Infragistics.Controls.Editors;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// WebCardHeaderDescription Description for JavaScript 
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class WebCardHeaderDescription : Description
    {
        /// <summary>
        /// Type identifier for WebCardHeaderDescription type.
        /// </summary>
        public virtual string Type { get { return "WebCardHeader"; } }

        /// <summary>
        /// Creates a new instance of the WebCardHeaderDescription class.
        /// </summary>
        public WebCardHeaderDescription()
        {

        }

    }
}
