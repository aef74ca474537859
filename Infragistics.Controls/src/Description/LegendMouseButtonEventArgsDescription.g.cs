namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Provides description metadata for client/server type gen for LegendMouseButtonEventArgs
    /// </summary>
    public class LegendMouseButtonEventArgsDescriptionMetadata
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
            metadata["Handled"] = "Boolean";
            metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
            metadata["LegendItemRef"] = "(w:LegendItem,wf:LegendItem)DataRef";
        }
        
        /// <summary>
        /// Registers metadata for client/server type generation for LegendMouseButtonEventArgs
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("LegendMouseButtonEventArgs", () => new LegendMouseButtonEventArgsDescription());
            context.Register("LegendMouseButtonEventArgs", _metadata);
        }
    }
}
