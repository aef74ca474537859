namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Provides description metadata for client/server type gen for ItemToolTipLayer
    /// </summary>
    public class ItemToolTipLayerDescriptionMetadata
    {
        private static System.Collections.Generic.Dictionary<string, string> _metadata;
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
            metadata["TargetSeriesName"] = "String";
            metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
            metadata["UseInterpolation"] = "Boolean";
            metadata["SkipUnknownValues"] = "Boolean";
        }
        
        /// <summary>
        /// Registers metadata for client/server type generation for ItemToolTipLayer
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ItemToolTipLayer", () => new ItemToolTipLayerDescription());
            context.Register("ItemToolTipLayer", _metadata);
        }
    }
}
