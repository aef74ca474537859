namespace Infragistics.Controls.Description
{
    using Controls;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Provides description metadata for client/server type gen for LegendMouseEventArgs
    /// </summary>
    public class LegendMouseEventArgsDescriptionMetadata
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
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["LegendItemRef"] = "(w:LegendItem,wf:LegendItem)DataRef";
        }
        
        /// <summary>
        /// Registers metadata for client/server type generation for LegendMouseEventArgs
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("LegendMouseEventArgs", () => new LegendMouseEventArgsDescription());
            context.Register("LegendMouseEventArgs", _metadata);
        }
    }
}
