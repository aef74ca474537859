/*
 * Describes a plain scatter series, which adds no properties to the scatter base description and
 * only overrides Type. Its metadata dictionary holds exactly the ScatterBase keys. Register stores
 * it, with a constructor, under "ScatterSeries", the same string Type returns, and the module
 * class forwards to it.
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
    ///Defines the <see cref="ScatterSeriesDescription"/> class.
    ///</summary>
    [DontObfuscate]
    [DontHide]
    public class ScatterSeriesDescription : ScatterBaseDescription {
        
        public override string Type {
            get { return "ScatterSeries"; }
        }
    }
    ///<summary>
    ///Provides a metadata registration for <see cref="ScatterSeriesDescription"/> class.
    ///</summary>
    
    public class ScatterSeriesDescriptionMetadata {
        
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
            // No nested description types are registered because this type declares no properties
            // of its own.
            context.MarkSeen(_metadata);
        }
        /// <summary>
        /// Nothing is added after the base keys, so this dictionary has the same content as the
        /// ScatterBase one, registered under a different key.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // register base properties\events
            ScatterBaseDescriptionMetadata.FillMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // Each call of the lambda yields a new ScatterSeriesDescription for the
            // "ScatterSeries" key.
            context.RegisterDescriptionConstructor("ScatterSeries", ()=>{ return new ScatterSeriesDescription(); });
            context.Register("ScatterSeries", _metadata);
        }
    }
    
    [DontObfuscate]
    public class ScatterSeriesDescriptionModule {
        
        public static void Register(TypeDescriptionContext context)
        {
            ScatterSeriesDescriptionMetadata.Register(context);
        }
    }
}
