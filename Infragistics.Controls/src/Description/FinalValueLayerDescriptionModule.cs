namespace Infragistics.Controls.Description {
    using Infragistics.Controls.Charts;
    
    
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class FinalValueLayerDescriptionModule
    {
        
        /// <summary>
        /// Registers the &lt;FinalValueLayer&gt; element and its dependencies with the context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            FinalValueLayerDescriptionMetadata.Register(context);
        }
    }
}
