namespace Infragistics.Controls.Description
{
    using Controls;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Provides description metadata for client/server type gen for LabelClickEventArgs
    /// </summary>
    public class LabelClickEventArgsDescriptionMetadata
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
            metadata["AllowSliceClick"] = "Boolean";
        }
        
        /// <summary>
        /// Registers metadata for client/server type generation for LabelClickEventArgs
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("LabelClickEventArgs", () => new LabelClickEventArgsDescription());
            context.Register("LabelClickEventArgs", _metadata);
        }
    }
}
