namespace Infragistics.Controls.Description {
    using Infragistics.Controls.Charts;
    
    
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class EaseOfMovementIndicatorDescriptionModule
    {
        
        /// <summary>
        /// Registers the &lt;EaseOfMovementIndicator&gt; element and its dependencies with the context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EaseOfMovementIndicatorDescriptionMetadata.Register(context);
        }
    }
}
