/*
 * Describes a scatter spline series by adding a Stiffness number to the scatter base description.
 * The metadata class builds one static dictionary from the ScatterBase keys plus Stiffness.
 * Register then stores a constructor and that dictionary under "ScatterSplineSeries", the same
 * string Type returns, and the module class forwards to it.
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
    ///Defines the <see cref="ScatterSplineSeriesDescription"/> class.
    ///</summary>
    [DontObfuscate]
    [DontHide]
    public class ScatterSplineSeriesDescription : ScatterBaseDescription {
        
        public override string Type {
            get { return "ScatterSplineSeries"; }
        }
        
        /// <summary>
        /// As a double field, this holds 0 until it is set.
        /// </summary>
        private double _stiffness;
        ///<summary>
        ///Gets or sets the value affecting the spline rendering.
        ///</summary>
        
        [ClientName("stiffness")]
        public double Stiffness {
            get {
                return _stiffness;
            }
            set {
                _stiffness = value;
                // MarkDirty receives the name only after the new value has been stored.
                MarkDirty("Stiffness");
            }
        }
    }
    ///<summary>
    ///Provides a metadata registration for <see cref="ScatterSplineSeriesDescription"/> class.
    ///</summary>
    
    public class ScatterSplineSeriesDescriptionMetadata {
        
        /// <summary>
        /// The dictionary is created once and shared by every context passed to Register.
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
            // There is no dependent registration, because Stiffness is a plain number and not a
            // nested description.
            context.MarkSeen(_metadata);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // register base properties\events
            ScatterBaseDescriptionMetadata.FillMetadata(metadata);
            // Stiffness is added after the base keys, so it would replace any base entry of the
            // same name.
            metadata["Stiffness"] = "Number:double";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // This runs first so that _metadata exists before it is passed to context.Register.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ScatterSplineSeries", ()=>{ return new ScatterSplineSeriesDescription(); });
            context.Register("ScatterSplineSeries", _metadata);
        }
    }
    
    [DontObfuscate]
    public class ScatterSplineSeriesDescriptionModule {
        
        public static void Register(TypeDescriptionContext context)
        {
            ScatterSplineSeriesDescriptionMetadata.Register(context);
        }
    }
}
