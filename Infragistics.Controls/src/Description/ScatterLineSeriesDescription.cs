/*
 * Describes a scatter line series by adding one property, UnknownValuePlotting, to the scatter
 * base description. The metadata class copies every ScatterBase key into its own static dictionary
 * and adds that property's type and allowed names. Register then stores a constructor and the
 * dictionary under "ScatterLineSeries", which matches the Type property, and the module class
 * forwards to it.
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
    ///Defines the <see cref="ScatterLineSeriesDescription"/> class.
    ///</summary>
    [DontObfuscate]
    [DontHide]
    public class ScatterLineSeriesDescription : ScatterBaseDescription {
        
        public override string Type {
            get { return "ScatterLineSeries"; }
        }
        
        /// <summary>
        /// The field is stored as a plain string; the accepted names are listed only in the
        /// metadata.
        /// </summary>
        private string _unknownValuePlotting;
        ///<summary>
        ///Gets or sets how to handle unknown data values and whether data is plotted as a series or individual elements.
        ///</summary>
        
        [ClientName("unknownValuePlotting")]
        public string UnknownValuePlotting {
            get {
                return _unknownValuePlotting;
            }
            set {
                _unknownValuePlotting = value;
                MarkDirty("UnknownValuePlotting");
            }
        }
    }
    ///<summary>
    ///Provides a metadata registration for <see cref="ScatterLineSeriesDescription"/> class.
    ///</summary>
    
    public class ScatterLineSeriesDescriptionMetadata {
        
        /// <summary>
        /// The dictionary is created once and then shared by every context passed to Register.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // Only the dictionary is recorded here; this type has no nested description types, so
            // nothing else is registered.
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // register base properties\events
            ScatterBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
            // The names are separated by semicolons, which gives two allowed values here:
            // LinearInterpolate and DontPlot.
            metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata runs first so that _metadata is non-null before it is handed to
            // context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ScatterLineSeries", ()=>{ return new ScatterLineSeriesDescription(); });
            context.Register("ScatterLineSeries", _metadata);
        }
    }
    
    [DontObfuscate]
    public class ScatterLineSeriesDescriptionModule {
        
        public static void Register(TypeDescriptionContext context)
        {
            ScatterLineSeriesDescriptionMetadata.Register(context);
        }
    }
}
