/*
 * Describes a scatter polyline series, adding only a ShapeStyle to the shape series base. Its
 * metadata class builds a static dictionary from the ShapeSeriesBase keys plus ShapeStyle.
 * Registration first makes sure StyleDescription metadata is registered on the context, then
 * stores a constructor and the dictionary under "ScatterPolylineSeries". That key matches Type,
 * and the module class only forwards.
 */
using Infragistics.Controls.Description;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Controls.Charts;
using Infragistics.DataVisualization;
using Infragistics.Platform.Serialization.Implementation;
using Infragistics.Platform.Serialization.Description;
namespace Infragistics.Controls.Description {
    ///<summary>
    ///Defines the <see cref="ScatterPolylineSeriesDescription"/> class.
    ///</summary>
    [DontObfuscate]
    [DontHide]
    public class ScatterPolylineSeriesDescription : ShapeSeriesBaseDescription {
        
        public override string Type {
            get { return "ScatterPolylineSeries"; }
        }
        
        /// <summary>
        /// This is a nested StyleDescription object rather than a string, so its own metadata has
        /// to be registered too.
        /// </summary>
        private StyleDescription _shapeStyle;
        ///<summary>
        ///Shape style of the Series.
        ///</summary>
        
        [ClientName("shapeStyle")]
        public StyleDescription ShapeStyle {
            get {
                return _shapeStyle;
            }
            set {
                _shapeStyle = value;
                MarkDirty("ShapeStyle");
            }
        }
    }
    ///<summary>
    ///Provides a metadata registration for <see cref="ScatterPolylineSeriesDescription"/> class.
    ///</summary>
    
    public class ScatterPolylineSeriesDescriptionMetadata {
        
        /// <summary>
        /// The dictionary is filled on first use and the same instance is reused for every later
        /// context.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // When the context already reports this dictionary, the StyleDescription registration
            // below is not repeated for it.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            // This is needed because ShapeStyle is typed as ExportedType:Style in the metadata.
            StyleDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // register base properties\events
            ShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ShapeStyle"] = "ExportedType:Style";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Calling EnsureMetadata first guarantees _metadata is filled before context.Register
            // receives it.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ScatterPolylineSeries", ()=>{ return new ScatterPolylineSeriesDescription(); });
            context.Register("ScatterPolylineSeries", _metadata);
        }
    }
    
    [DontObfuscate]
    public class ScatterPolylineSeriesDescriptionModule {
        
        public static void Register(TypeDescriptionContext context)
        {
            ScatterPolylineSeriesDescriptionMetadata.Register(context);
        }
    }
}
