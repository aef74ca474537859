namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Represents the configurable runtime attributes of an LiteralFilterExpression
    /// </summary>
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public class LiteralFilterExpressionDescription: FilterExpressionDescription
    {
        private object _literalValue;
        private bool _leaveUnquoted;
        
        /// <summary>
        /// Gets the type represented by this description
        /// </summary>
        public override string Type
        {
            get
            {
                return "LiteralFilterExpression";
            }
        }
        
        /// <summary>
        /// Instantiates a new instance of the LiteralFilterExpression class
        /// </summary>
        public LiteralFilterExpressionDescription()
        {
        }
        
        /// <summary>
        /// Gets or sets the actual value of this literal, which could be anything.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("literalValue")]
        public object LiteralValue
        {
            get
            {
                return this._literalValue;
            }
            set
            {
                this._literalValue = value;
                this.MarkDirty("LiteralValue");
            }
        }
        
        /// <summary>
        /// Gets or sets whether to leave the quotes off of this value when converting it into text.
        /// </summary>
        [System.Runtime.CompilerServices.ClientNameAttribute("leaveUnquoted")]
        public bool LeaveUnquoted
        {
            get
            {
                return this._leaveUnquoted;
            }
            set
            {
                this._leaveUnquoted = value;
                this.MarkDirty("LeaveUnquoted");
            }
        }
        
        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        
        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "LiteralFilterExpression";
    }
}
