/*
 * Defines the abstract base for tile generator descriptions and registers its metadata under
 * "TileGenerator". The metadata class builds an empty static dictionary, puts it through the
 * context's seen check, and registers it. Because the type is abstract, Register records metadata
 * only and registers no constructor.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate]
    [DontHide]
    public abstract class TileGeneratorDescription : Description
    {
        /// <summary>
        /// Declared virtual so generator subclasses can report their own key in place of
        /// "TileGenerator".
        /// </summary>
        public virtual string Type
        {
            get
            {
                return "TileGenerator";
            }
        }
        
        public TileGeneratorDescription()
            : base()
        {
        }
    }
    
    public class TileGeneratorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        /// <summary>
        /// Adds nothing, so "TileGenerator" is registered with an empty dictionary.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // No RegisterDescriptionConstructor call here, because an abstract class cannot be
            // instantiated by a factory.
            context.Register("TileGenerator", _metadata);
        }
    }
}
