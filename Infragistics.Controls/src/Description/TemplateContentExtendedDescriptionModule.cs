namespace Infragistics.Controls.Description
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Markup;

    /// <summary>
    /// This type represents the entry point responsible to registering metadata for json serialization in a TypeDescriptionContext.
    /// </summary>
    [DontObfuscate]
    public class TemplateContentExtendedDescriptionModule
    {
        /// <summary>
        /// Registers types to the TypeDescriptionContext for usage when serializing an object graph to json.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
        }

    }
}
