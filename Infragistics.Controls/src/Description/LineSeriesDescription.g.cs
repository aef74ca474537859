namespace Infragistics.Controls.Description
{
    using Controls;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Provides description metadata for client/server type gen for LineSeries
    /// </summary>
    public class LineSeriesDescriptionMetadata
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
            HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
            metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
        }
        
        /// <summary>
        /// Registers metadata for client/server type generation for LineSeries
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("LineSeries", () => new LineSeriesDescription());
            context.Register("LineSeries", _metadata);
        }
    }
}
