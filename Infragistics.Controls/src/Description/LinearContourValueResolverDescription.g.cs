namespace Infragistics.Controls.Description
{
    using Controls;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Provides description metadata for client/server type gen for LinearContourValueResolver
    /// </summary>
    public class LinearContourValueResolverDescriptionMetadata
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
            ContourValueResolverDescriptionMetadata.FillMetadata(metadata);
            metadata["ValueCount"] = "Number:int";
        }
        
        /// <summary>
        /// Registers metadata for client/server type generation for LinearContourValueResolver
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("LinearContourValueResolver", () => new LinearContourValueResolverDescription());
            context.Register("LinearContourValueResolver", _metadata);
        }
    }
}
