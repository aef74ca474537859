/*
 * Describes a map imagery whose tiles come from a tile generator, under the key
 * "TileGeneratorMapImagery". The description extends GeographicMapImageryDescription with a single
 * TileGenerator property, and every assignment to it is reported through MarkDirty.
 * TileGeneratorMapImageryDescriptionModule.Register forwards to the metadata class. That class
 * builds a static dictionary from the geographic imagery entries plus one entry for the new
 * property, runs the context's seen check, and registers a factory and the dictionary.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    
    
    [DontObfuscate]
    [DontHide]
    public class TileGeneratorMapImageryDescription : GeographicMapImageryDescription
    {
        /// <summary>
        /// Backing store for TileGenerator; it holds an abstract TileGeneratorDescription, so any
        /// value is a concrete subclass instance or null.
        /// </summary>
        private TileGeneratorDescription _tileGenerator;
        
        public override string Type
        {
            get
            {
                return "TileGeneratorMapImagery";
            }
        }
        
        public TileGeneratorMapImageryDescription()
            : base()
        {
        }
        
        /// <summary>
        /// The client-side name is the camel-case form of the property name.
        /// </summary>
        [ClientName("tileGenerator")]
        public TileGeneratorDescription TileGenerator
        {
            get
            {
                return _tileGenerator;
            }
            set
            {
                // Every assignment, including null or the same instance again, is followed by
                // MarkDirty. The string passed matches the property name and the "TileGenerator"
                // metadata key.
                _tileGenerator = value;
                MarkDirty("TileGenerator");
            }
        }
    }
    
    public class TileGeneratorMapImageryDescriptionMetadata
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
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            GeographicMapImageryDescriptionMetadata.FillMetadata(metadata);
            // The indexer adds the key or replaces an inherited entry of the same name. Unlike
            // TileSeries' "ExportedType:GeographicMapImagery", the value names no type after the
            // colon form.
            metadata["TileGenerator"] = "ExportedType";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Fills _metadata first, so the dictionary passed two lines below is never null.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TileGeneratorMapImagery", () => new TileGeneratorMapImageryDescription());
            context.Register("TileGeneratorMapImagery", _metadata);
        }
    }
    
    [DontObfuscate]
    public class TileGeneratorMapImageryDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            TileGeneratorMapImageryDescriptionMetadata.Register(context);
        }
    }
}
