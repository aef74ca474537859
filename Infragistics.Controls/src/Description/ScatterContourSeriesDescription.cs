/*
 * Describes a scatter contour series as a set of serializable properties and registers that
 * description with a TypeDescriptionContext. Each setter stores its value and then passes the
 * property's name to MarkDirty. The metadata class fills one static dictionary, first with the
 * triangulation series keys and then with this type's keys. It registers that dictionary and a
 * constructor under "ScatterContourSeries", the same string the Type property returns. The module
 * class is the entry point and only forwards to that registration.
 */
using Infragistics.Controls.Description;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using Infragistics.Controls.Charts;
using Infragistics.DataVisualization;
using Infragistics.Platform.Serialization.Implementation;
using Infragistics.Platform.Serialization.Description;
namespace Infragistics.Controls.Description {
    ///<summary>
    ///Defines the <see cref="ScatterContourSeriesDescription"/> class.
    ///</summary>
    [DontObfuscate]
    [DontHide]
    public class ScatterContourSeriesDescription : ScatterTriangulationSeriesDescription {
        
        /// <summary>
        /// This string is the key Register uses for both the constructor and the metadata, so the
        /// three must stay identical.
        /// </summary>
        public override string Type {
            get { return "ScatterContourSeries"; }
        }
        
        private string _valueMemberPath;
        
        private string _valueMemberAsLegendLabel;
        
        private string _valueMemberAsLegendUnit;
        
        /// <summary>
        /// This is a nested description object, not a string; its metadata type is ValueBrushScale,
        /// which is why EnsureMetadata also registers ValueBrushScaleDescriptionMetadata.
        /// </summary>
        private ValueBrushScaleDescription _fillScale;
        
        private ValueBrushScaleDescription _actualFillScale;
        
        /// <summary>
        /// This is also a nested description; its ContourValueResolver metadata type is why
        /// ContourValueResolverDescriptionMetadata is registered alongside this type.
        /// </summary>
        private ContourValueResolverDescription _valueResolver;
        ///<summary>
        ///The member path from which to extract Value values.
        ///</summary>
        
        [ClientName("valueMemberPath")]
        public string ValueMemberPath {
            get {
                return _valueMemberPath;
            }
            set {
                _valueMemberPath = value;
                // The field is written before MarkDirty runs, so the new value is already readable
                // when the name "ValueMemberPath" is passed on.
                MarkDirty("ValueMemberPath");
            }
        }
        ///<summary>
        ///Path to Value used as a column header in Finance legend and a content on Finance Crosshair Labels.
        ///</summary>
        
        [ClientName("valueMemberAsLegendLabel")]
        public string ValueMemberAsLegendLabel {
            get {
                return _valueMemberAsLegendLabel;
            }
            set {
                _valueMemberAsLegendLabel = value;
                MarkDirty("ValueMemberAsLegendLabel");
            }
        }
        ///<summary>
        ///Path to Value used as a unit in Crosshair Label Template.
        ///</summary>
        
        [ClientName("valueMemberAsLegendUnit")]
        public string ValueMemberAsLegendUnit {
            get {
                return _valueMemberAsLegendUnit;
            }
            set {
                _valueMemberAsLegendUnit = value;
                MarkDirty("ValueMemberAsLegendUnit");
            }
        }
        ///<summary>
        ///The value brush scale used to determine the series marker's Fill mapping.
        ///</summary>
        
        [ClientName("fillScale")]
        public ValueBrushScaleDescription FillScale {
            get {
                return _fillScale;
            }
            set {
                _fillScale = value;
                MarkDirty("FillScale");
            }
        }
        ///<summary>
        ///Represents the actual palette used to scale the series.
        ///</summary>
        
        [ClientName("actualFillScale")]
        public ValueBrushScaleDescription ActualFillScale {
            get {
                return _actualFillScale;
            }
            set {
                _actualFillScale = value;
                MarkDirty("ActualFillScale");
            }
        }
        ///<summary>
        ///Gets or sets the value resolver.
        ///</summary>
        
        [ClientName("valueResolver")]
        public ContourValueResolverDescription ValueResolver {
            get {
                return _valueResolver;
            }
            set {
                _valueResolver = value;
                MarkDirty("ValueResolver");
            }
        }
    }
    ///<summary>
    ///Provides a metadata registration for <see cref="ScatterContourSeriesDescription"/> class.
    ///</summary>
    
    public class ScatterContourSeriesDescriptionMetadata {
        
        /// <summary>
        /// The dictionary is built on the first call of EnsureMetadata and then reused, the same
        /// instance, for every context passed to Register.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // When the context already reports this dictionary, the method returns early and the
            // dependent registrations below are skipped for that context.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            // The dictionary is recorded on the context before the two nested description types
            // that FillScale, ActualFillScale and ValueResolver refer to are registered.
            context.MarkSeen(_metadata);
            ValueBrushScaleDescriptionMetadata.Register(context);
            ContourValueResolverDescriptionMetadata.Register(context);
        }
        /// <summary>
        /// Base keys go in first; because the indexer overwrites, any key set below would replace a
        /// same-named triangulation key.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // register base properties\events
            ScatterTriangulationSeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["ValueMemberPath"] = "String";
            metadata["ValueMemberAsLegendLabel"] = "String";
            metadata["ValueMemberAsLegendUnit"] = "String";
            metadata["FillScale"] = "ExportedType:ValueBrushScale";
            metadata["ActualFillScale"] = "ExportedType:ValueBrushScale";
            metadata["ValueResolver"] = "ExportedType:ContourValueResolver";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // This call must come first: on the first call _metadata is null until EnsureMetadata
            // fills it, and context.Register would otherwise receive null.
            EnsureMetadata(context);
            // Each call of the lambda returns a new, unset description.
            context.RegisterDescriptionConstructor("ScatterContourSeries", ()=>{ return new ScatterContourSeriesDescription(); });
            context.Register("ScatterContourSeries", _metadata);
        }
    }
    
    [DontObfuscate]
    public class ScatterContourSeriesDescriptionModule {
        
        public static void Register(TypeDescriptionContext context)
        {
            ScatterContourSeriesDescriptionMetadata.Register(context);
        }
    }
}
