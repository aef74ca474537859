/*
 * Builds a static map, once per process, from each FinalValueLayer property name to a type string.
 * It then registers that map with a TypeDescriptionContext together with a factory for new
 * descriptions. EnsureMetadata fills the map on first use and marks it seen in each context only
 * once. Register calls EnsureMetadata first, so the map exists before it is handed to the context.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Drawing;
namespace Infragistics.Controls.Description {
    using System;
    
    using Infragistics.Controls.Charts;
    
    
    public class FinalValueLayerDescriptionMetadata
    {
        
        // Private variables
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Check for existence of private variable
            if ((_metadata == null))
            {
                // Created and filled on the first call from any context; later calls reuse the
                // same instance.
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Check if metadata is in context
            if (context.HasMetadata(_metadata))
            {
                // Returns before MarkSeen when this context already holds the map, so a repeated
                // Register does not mark it twice.
                return;
            }
            // Set metadata in context
            context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// Fills the metadata dictionary with descriptions of all variables needed to describe the &lt;FinalValueLayer&gt; element.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Base layer entries go in first, and the indexer assignments below overwrite any key
            // the base also set.
            AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["TargetSeriesName"] = "String";
            metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
            metadata["FinalValueSelectionMode"] = "ExportedType:string:FinalValueSelectionMode";
            // The key with the @names suffix holds the allowed names, separated by semicolons.
            metadata["FinalValueSelectionMode@names"] = "Auto;FinalVisible;FinalVisibleInterpolated;Final";
            metadata["AxisAnnotationTextColor"] = "Brush";
            metadata["AxisAnnotationBackground"] = "Brush";
            metadata["AxisAnnotationBackgroundCornerRadius"] = "Number:double";
            metadata["AxisAnnotationInterpolatedValuePrecision"] = "Number:int";
            metadata["AxisAnnotationOutline"] = "Brush";
            metadata["AxisAnnotationPaddingLeft"] = "Number:double";
            metadata["AxisAnnotationPaddingTop"] = "Number:double";
            metadata["AxisAnnotationPaddingRight"] = "Number:double";
            metadata["AxisAnnotationPaddingBottom"] = "Number:double";
            metadata["AxisAnnotationStrokeThickness"] = "Number:double";
            metadata["AxisAnnotationFormatLabelRef"] = "EventRef::axisAnnotationFormatLabel";
        }
        
        /// <summary>
        /// Registers the &lt;FinalValueLayer&gt; element with the description context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("FinalValueLayer", delegate ()
            {
                // Each call of the factory yields a new description with no properties set.
                return new FinalValueLayerDescription();
            });
            context.Register("FinalValueLayer", _metadata);
        }
    }
}
