/*
 * Registers the "TomorrowExpression" description type and its metadata with a description context.
 * The class adds no properties to WrapperExpressionDescription; it fixes its Type name and holds
 * two private static marshalling fields. TomorrowExpressionDescriptionMetadata.Register lazily
 * fills a static dictionary with the wrapper expression entries and marks it seen on a new
 * context. It finally registers a parameterless factory and the dictionary under
 * "TomorrowExpression".
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate]
    [DontHide]
    public class TomorrowExpressionDescription : WrapperExpressionDescription
    {
        [DontObfuscate]
        private static bool __marshalByValue = true;
        
        /// <summary>
        /// Identical to the string returned by Type.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "TomorrowExpression";
        
        public override string Type
        {
            get
            {
                return "TomorrowExpression";
            }
        }
        
        public TomorrowExpressionDescription()
            : base()
        {
        }
    }
    
    public class TomorrowExpressionDescriptionMetadata
    {
        /// <summary>
        /// Static and lazily initialised, so every context registers the same dictionary instance.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // When the context already has this dictionary, the method returns without calling
            // MarkSeen.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Copies the wrapper expression base entries only; nothing tomorrow-specific is added.
            WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Must run first, since _metadata is null before its first fill.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TomorrowExpression", () => new TomorrowExpressionDescription());
            context.Register("TomorrowExpression", _metadata);
        }
    }
}
