namespace Infragistics.Controls.Description {
    using Infragistics.Controls.Charts;
    
    
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class FastStochasticOscillatorIndicatorDescriptionModule
    {
        
        /// <summary>
        /// Registers the &lt;FastStochasticOscillatorIndicator&gt; element and its dependencies with the context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            FastStochasticOscillatorIndicatorDescriptionMetadata.Register(context);
        }
    }
}
