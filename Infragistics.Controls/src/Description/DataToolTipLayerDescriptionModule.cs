#nullable disable


namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The module inside which all type descriptions are registered.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class DataToolTipLayerDescriptionModule
    { 
        
        /// <summary>
        /// Registers the type descriptions of this module with the given context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            
            DataToolTipLayerDescriptionMetadata.Register(context);
        }
    }
}
