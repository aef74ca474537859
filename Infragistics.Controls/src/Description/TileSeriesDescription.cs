/*
 * Describes a tile series, a ShapeSeriesBaseDescription subclass with one extra TileImagery
 * property holding a geographic map imagery description. TileSeriesDescriptionModule.Register
 * forwards to TileSeriesDescriptionMetadata.Register. That method ensures the shared dictionary
 * exists and, the first time a context sees it, also registers GeographicMapImagery metadata with
 * that context. It then adds a TileSeries factory and the dictionary.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    
    
    [DontObfuscate]
    [DontHide]
    public class TileSeriesDescription : ShapeSeriesBaseDescription
    {
        /// <summary>
        /// Backing field for TileImagery; null until set.
        /// </summary>
        private GeographicMapImageryDescription _tileImagery;
        
        public override string Type
        {
            get
            {
                return "TileSeries";
            }
        }
        
        public TileSeriesDescription()
            : base()
        {
        }
        
        [ClientName("tileImagery")]
        public GeographicMapImageryDescription TileImagery
        {
            get
            {
                return _tileImagery;
            }
            set
            {
                // Stores the value, then reports the change with the same name used as the
                // metadata key, e.g. assigning an imagery calls MarkDirty("TileImagery").
                _tileImagery = value;
                MarkDirty("TileImagery");
            }
        }
    }
    
    public class TileSeriesDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // Returning here also skips the GeographicMapImagery registration below, so that
            // registration runs only together with MarkSeen.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            // Registers the imagery type that the TileImagery entry refers to, on the same
            // context.
            GeographicMapImageryDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            ShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            // The part after the colon names the type of the property value, GeographicMapImagery,
            // which EnsureMetadata registers.
            metadata["TileImagery"] = "ExportedType:GeographicMapImagery";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Must precede the next two calls, which rely on _metadata being filled.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("TileSeries", () => new TileSeriesDescription());
            context.Register("TileSeries", _metadata);
        }
    }
    
    [DontObfuscate]
    public class TileSeriesDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            TileSeriesDescriptionMetadata.Register(context);
        }
    }
}
