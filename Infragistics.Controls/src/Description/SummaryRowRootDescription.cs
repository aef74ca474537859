/*
 * Lets a description context create and describe a summary row root under the key
 * "SummaryRowRoot". SummaryRowRootDescriptionModule.Register forwards to the metadata class. That
 * class builds one shared property dictionary from the base SummaryRowDescription entries and runs
 * it through the context's seen check. It then registers a parameterless factory and the
 * dictionary under that same key.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate]
    [DontHide]
    public class SummaryRowRootDescription : SummaryRowDescription
    {
        /// <summary>
        /// Returns the same text that Register below uses as the key for both the factory and the
        /// metadata.
        /// </summary>
        public override string Type
        {
            get
            {
                return "SummaryRowRoot";
            }
        }
        
        public SummaryRowRootDescription()
            : base()
        {
        }
    }
    
    public class SummaryRowRootDescriptionMetadata
    {
        /// <summary>
        /// Static, so it is built on the first call and then reused by every context passed to
        /// Register.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // A context that already reports this dictionary returns here without MarkSeen. The
            // dictionary is never rebuilt after its first fill.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // This type adds no properties, so the dictionary holds only the inherited summary row
            // entries.
            SummaryRowDescriptionMetadata.FillMetadata(metadata);
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // This runs after EnsureMetadata, so _metadata is already filled when the next line
            // passes it to the context.
            context.RegisterDescriptionConstructor("SummaryRowRoot", () => new SummaryRowRootDescription());
            context.Register("SummaryRowRoot", _metadata);
        }
    }
    
    [DontObfuscate]
    public class SummaryRowRootDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            SummaryRowRootDescriptionMetadata.Register(context);
        }
    }
}
