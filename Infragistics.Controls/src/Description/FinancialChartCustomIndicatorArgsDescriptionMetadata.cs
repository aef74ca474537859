using System;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description {
    using System;
    
    using Infragistics.Controls.Charts;
    
    
    public class FinancialChartCustomIndicatorArgsDescriptionMetadata
    {
        
        // Private variables
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Check for existence of private variable
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Check if metadata is in context
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // Set metadata in context
            context.MarkSeen(_metadata);
            // Get metadata for any dependencies
            SeriesDescriptionMetadata.Register(context);
        }
        
        /// <summary>
        /// Fills the metadata dictionary with descriptions of all variables needed to describe the &lt;FinancialChartCustomIndicatorArgs&gt; element.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["Series"] = "ExportedType:Series";
            metadata["Index"] = "Number:int";
        }
        
        /// <summary>
        /// Registers the &lt;FinancialChartCustomIndicatorArgs&gt; element with the description context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FinancialChartCustomIndicatorArgs", delegate ()
            {
                return new FinancialChartCustomIndicatorArgsDescription();
            });
            context.Register("FinancialChartCustomIndicatorArgs", _metadata);
        }
    }
}
