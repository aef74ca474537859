/*
 * Makes the "ThisQuarterExpression" description available to a description context. The
 * description class only fixes its Type name, and carries two private static marshalling fields
 * alongside it. Registration goes through ThisQuarterExpressionDescriptionMetadata.Register. That
 * method lazily builds a static dictionary from the WrapperExpressionDescription entries, marks it
 * seen on the context if the context lacks it, and registers a factory plus the dictionary under
 * that key.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate]
    [DontHide]
    public class ThisQuarterExpressionDescription : WrapperExpressionDescription
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// Same string as the Type property below.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "ThisQuarterExpression";
        
        public override string Type
        {
            get
            {
                return "ThisQuarterExpression";
            }
        }
        
        public ThisQuarterExpressionDescription()
            : base()
        {
        }
    }
    
    public class ThisQuarterExpressionDescriptionMetadata
    {
        /// <summary>
        /// Lazily created and then shared across every context this class registers with.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // If the context already has this dictionary, the method returns without calling
            // MarkSeen again.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // No quarter-specific properties exist, so only the inherited wrapper entries are
            // copied in.
            WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Ensures _metadata is filled before the factory and metadata registrations below use
            // it.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ThisQuarterExpression", () => new ThisQuarterExpressionDescription());
            context.Register("ThisQuarterExpression", _metadata);
        }
    }
}
