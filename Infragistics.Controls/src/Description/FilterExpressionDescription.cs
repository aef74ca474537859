/*
 * Serves as the abstract base for filter expression descriptions. Its metadata class registers
 * only metadata and no constructor, because an abstract type cannot be created directly.
 */
using System;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description {
    using System;
    
    using Infragistics.Controls.Query;
    
    
    [System.Runtime.CompilerServices.DontHideAttribute()]
    [System.Runtime.CompilerServices.DontObfuscateAttribute()]
    public abstract class FilterExpressionDescription : Description
    {
        
        // Private variables
        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// Paired with __marshalByValue, which the metadata class lists under the same name as a
        /// Boolean entry.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscateAttribute()]
        private static string __marshalByValueAlias = "FilterExpression";
        
        /// <summary>
        /// Gets the type attribute for the &lt;FilterExpression&gt; description element.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "FilterExpression";
            }
        }
        
        public FilterExpressionDescription()
        {
        }
    }
}
