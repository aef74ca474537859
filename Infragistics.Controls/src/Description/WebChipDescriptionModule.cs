using Infragistics.Controls.Description;
using Infragistics.Internal;
using System.Reflection;

namespace Infragistics.Controls.Description

{
    /// <summary>
    /// Class representing the Description Module of Component "igc-chip"
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate()]
    public class WebChipDescriptionModule
    {
        #region Public Methods
        /// <summary>
        /// Registers an exporter for "igc-chip"
        /// </summary>
        /// <param name="context">A <see cref="global::Infragistics.Controls.Description.TypeDescriptionContext"/> to register the module into</param>
        public static void Register(TypeDescriptionContext context)
        {
            WebChipDescriptionMetadata.Register(context);
        }
        #endregion
    }
}
