/*
 * Registers the "ThisMonthExpression" description type and its metadata with a description
 * context. The class adds nothing over WrapperExpressionDescription except its Type name and two
 * private static marshalling fields. ThisMonthExpressionDescriptionMetadata.Register first makes
 * sure the shared metadata dictionary exists and has passed the context's seen check. It then
 * registers a parameterless factory and that dictionary under the same key.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate]
    [DontHide]
    public class ThisMonthExpressionDescription : WrapperExpressionDescription
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// Holds the same text that Type returns.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "ThisMonthExpression";
        
        public override string Type
        {
            get
            {
                return "ThisMonthExpression";
            }
        }
        
        public ThisMonthExpressionDescription()
            : base()
        {
        }
    }
    
    public class ThisMonthExpressionDescriptionMetadata
    {
        /// <summary>
        /// Filled once, on the first EnsureMetadata call, and kept for the life of the process.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Each later call with the same context stops here, before MarkSeen.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The metadata is exactly the wrapper expression base entries; nothing is added or
            // overwritten.
            WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Called before the registrations so the dictionary handed to context.Register is
            // never null.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ThisMonthExpression", () => new ThisMonthExpressionDescription());
            context.Register("ThisMonthExpression", _metadata);
        }
    }
}
