using System;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description {
    using System;
    
    using Infragistics.Controls.Charts;
    
    
    public class FinancialCalculationDataSourceDescriptionMetadata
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
            CalculatedColumnDescriptionMetadata.Register(context);
        }
        
        /// <summary>
        /// Fills the metadata dictionary with descriptions of all variables needed to describe the &lt;FinancialCalculationDataSource&gt; element.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            metadata["TypicalColumn"] = "ExportedType:CalculatedColumn";
            metadata["TrueRange"] = "ExportedType:CalculatedColumn";
            metadata["TrueLow"] = "ExportedType:CalculatedColumn";
            metadata["Period"] = "Number:int";
            metadata["ShortPeriod"] = "Number:int";
            metadata["LongPeriod"] = "Number:int";
            metadata["Count"] = "Number:int";
            metadata["CalculateFrom"] = "Number:int";
            metadata["CalculateCount"] = "Number:int";
            metadata["Multiplier"] = "Number:double";
            metadata["MinimumValue"] = "Number:double";
            metadata["MaximumValue"] = "Number:double";
            metadata["SpecifiesRange"] = "Boolean";
        }
        
        /// <summary>
        /// Registers the &lt;FinancialCalculationDataSource&gt; element with the description context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FinancialCalculationDataSource", delegate ()
            {
                return new FinancialCalculationDataSourceDescription();
            });
            context.Register("FinancialCalculationDataSource", _metadata);
        }
    }
}
