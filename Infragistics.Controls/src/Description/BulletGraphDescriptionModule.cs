namespace Infragistics.Controls.Description
{
    using System.ComponentModel;
    using System.Windows;
    using Infragistics.Models;
    using Infragistics.Models.Attributes;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// This class is the description module registration for the bulletGraph.
    /// </summary>
    [DontObfuscate]
    public class BulletGraphDescriptionModule
    {
        /// <summary>
        /// Registers this module and all dependent modules in the given context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Dependency Module Registrations
            BulletGraphCoreDescriptionModule.Register(context);
            DVInteractivityDescriptionModule.Register(context);
        }
    }
}
