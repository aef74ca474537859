using Infragistics.Controls.Description;
using Infragistics.Internal;
using System.Reflection;

namespace Infragistics.Controls.Description

{
    /// <summary>
    /// Class representing the Description Module of Component "igc-column-group,igc-column-layout"
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate()]
    public class WebColumnDescriptionModule
    {
        #region Public Methods
        /// <summary>
        /// Registers an exporter for "igc-column-group,igc-column-layout"
        /// </summary>
        /// <param name="context">A <see cref="global::Infragistics.Controls.Description.TypeDescriptionContext"/> to register the module into</param>
        public static void Register(TypeDescriptionContext context)
        {
            WebColumnDescriptionMetadata.Register(context);
        }
        #endregion
    }
}
