namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Represents the configurable runtime attributes of an ItemwiseStrategyBasedIndicator
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public abstract class ItemwiseStrategyBasedIndicatorDescription: StrategyBasedIndicatorDescription
    {
        /// <summary>
        /// Gets the type represented by this description
        /// </summary>
        public override string Type
        {
            get
            {
                return "ItemwiseStrategyBasedIndicator";
            }
        }
        
        /// <summary>
        /// Instantiates a new instance of the ItemwiseStrategyBasedIndicator class
        /// </summary>
        public ItemwiseStrategyBasedIndicatorDescription()
        {
        }
    }
}
