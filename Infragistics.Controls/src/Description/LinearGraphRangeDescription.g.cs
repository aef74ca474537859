namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Provides description metadata for client/server type gen for LinearGraphRange
    /// </summary>
    public class LinearGraphRangeDescriptionMetadata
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
            metadata["Name"] = "String";
            metadata["Brush"] = "Brush";
            metadata["Outline"] = "Brush";
            metadata["StartValue"] = "Number:double";
            metadata["EndValue"] = "Number:double";
            metadata["InnerStartExtent"] = "Number:double";
            metadata["InnerEndExtent"] = "Number:double";
            metadata["OuterStartExtent"] = "Number:double";
            metadata["OuterEndExtent"] = "Number:double";
            metadata["StrokeThickness"] = "Number:double";
        }
        
        /// <summary>
        /// Registers metadata for client/server type generation for LinearGraphRange
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("LinearGraphRange", () => new LinearGraphRangeDescription());
            context.Register("LinearGraphRange", _metadata);
        }
    }
}
