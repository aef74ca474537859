using Infragistics.Controls.Description;
using Infragistics.Internal;
using System;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Class representing "CircularProgress" description
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
    public class WebCircularProgressDescription : WebProgressBaseDescription

    {
        #region Properties, Serialization
        /// <summary>
        /// Returns the string name of the type.
        /// </summary>
        public override string Type
        {
            get
            {
                return "WebCircularProgress";
            }
        }
        #endregion
    }
}
