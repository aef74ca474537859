namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Provides description metadata for client/server type gen for LiteralFilterExpression
    /// </summary>
    public class LiteralFilterExpressionDescriptionMetadata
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
            FilterExpressionDescriptionMetadata.FillMetadata(metadata);
            metadata["LiteralValue"] = "Unknown";
            metadata["LeaveUnquoted"] = "Boolean";
        }
        
        /// <summary>
        /// Registers metadata for client/server type generation for LiteralFilterExpression
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("LiteralFilterExpression", () => new LiteralFilterExpressionDescription());
            context.Register("LiteralFilterExpression", _metadata);
        }
    }
}
