namespace Infragistics.Controls.Description
{
    using System.ComponentModel;
    using System.Windows;
    using Infragistics.Models;
    using Infragistics.Models.Attributes;
    using System.Runtime.CompilerServices;
    /// <summary>
    /// This class is the description module registration for the BingMapsMapImageryclass system.
    /// </summary>
    [DontObfuscate]
    public class BingMapsMapImageryDescriptionModule
    {
        /// <summary>
        /// Registers this module and all dependent modules in the given context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Description metadata
            BingMapsMapImageryDescriptionMetadata.Register(context);
        }
    }
}
