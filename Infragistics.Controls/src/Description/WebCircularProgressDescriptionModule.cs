using Infragistics.Controls.Description;
using Infragistics.Internal;
using System.Reflection;

namespace Infragistics.Controls.Description

{
    /// <summary>
    /// Class representing the Description Module of Component "igc-circular-progress"
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate()]
    public class WebCircularProgressDescriptionModule
    {
        #region Public Methods
        /// <summary>
        /// Registers an exporter for "igc-circular-progress"
        /// </summary>
        /// <param name="context">A <see cref="global::Infragistics.Controls.Description.TypeDescriptionContext"/> to register the module into</param>
        public static void Register(TypeDescriptionContext context)
        {
            WebProgressBaseDescriptionModule.Register(context);
            WebCircularProgressDescriptionMetadata.Register(context);
        }
        #endregion
    }
}
