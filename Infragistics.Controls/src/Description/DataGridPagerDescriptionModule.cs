namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Description;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Metadata provider for runtime type descriptions.
    /// </summary>
    [DontObfuscate()]
    public class DataGridPagerDescriptionModule
    {
        /// <summary>
        /// Registers type descriptions.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            ButtonDescriptionModule.Register(context);

            DataGridPagerDescriptionMetadata.Register(context);
        }
    }
}
