/*
 * Describes FinancialCalculationSupportingCalculations to a TypeDescriptionContext using a static
 * map from property name to type string, built once, and a factory that creates an empty
 * description. Register first runs EnsureMetadata, which fills the map if needed. For a context
 * that has not yet seen the map, EnsureMetadata then marks it and registers the two nested
 * calculation types.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
namespace Infragistics.Controls.Description {
    using Infragistics.Controls.Charts;
    
    
    public class FinancialCalculationSupportingCalculationsDescriptionMetadata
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
                // A context that already has this map skips the dependency registrations below,
                // which also stops repeated or cyclic registration, because MarkSeen runs before
                // them.
                return;
            }
            // Set metadata in context
            context.MarkSeen(_metadata);
            // Get metadata for any dependencies
            ColumnSupportingCalculationDescriptionMetadata.Register(context);
            // Both nested types are registered after MarkSeen, since every property except
            // MakeSafeRef refers to one of them.
            DataSourceSupportingCalculationDescriptionMetadata.Register(context);
        }
        
        /// <summary>
        /// Fills the metadata dictionary with descriptions of all variables needed to describe the &lt;FinancialCalculationSupportingCalculations&gt; element.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Keys equal the property names and the names the description passes to MarkDirty.
            metadata["EMA"] = "ExportedType:ColumnSupportingCalculation";
            metadata["SMA"] = "ExportedType:ColumnSupportingCalculation";
            metadata["STDEV"] = "ExportedType:ColumnSupportingCalculation";
            metadata["MovingSum"] = "ExportedType:ColumnSupportingCalculation";
            metadata["ShortVolumeOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
            metadata["LongVolumeOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
            metadata["ShortPriceOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
            metadata["LongPriceOscillatorAverage"] = "ExportedType:DataSourceSupportingCalculation";
            metadata["MakeSafeRef"] = "(w:MakeSafe,wf:MakeSafe)MethodRef";
        }
        
        /// <summary>
        /// Registers the &lt;FinancialCalculationSupportingCalculations&gt; element with the description context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FinancialCalculationSupportingCalculations", delegate ()
            {
                // Returns a new description each time, with every property unset.
                return new FinancialCalculationSupportingCalculationsDescription();
            });
            // Registers the same static map instance for every context.
            context.Register("FinancialCalculationSupportingCalculations", _metadata);
        }
    }
}
