/*
 * Describes a high-density scatter series: axis references, X and Y member paths, legend labels
 * and units, and loading flags. It also holds a heat range with colors, a point size, a progress
 * status and an event reference. The metadata class copies the base series map, adds entries for
 * these properties and registers it under "HighDensityScatterSeries" with a factory. The first
 * time a context sees this map, it also registers the progress event's own description metadata.
 * Every setter stores its value and passes its property name to MarkDirty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using Infragistics.Controls;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.Charts;
using Infragistics.Windows.Charts.Events;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class HighDensityScatterSeriesDescription : SeriesDescription
    {
        public override string Type { get { return "HighDensityScatterSeries"; } }

        public HighDensityScatterSeriesDescription() { }

        private string _xAxisRef;
        [System.Runtime.CompilerServices.ClientNameAttribute("xAxisRef")]
        public string XAxisRef { get { return _xAxisRef; } set { _xAxisRef = value; MarkDirty("XAxisRef"); } }

        private string _yAxisRef;
        [System.Runtime.CompilerServices.ClientNameAttribute("yAxisRef")]
        public string YAxisRef { get { return _yAxisRef; } set { _yAxisRef = value; MarkDirty("YAxisRef"); } }

        /// <summary>
        /// The X and Y member paths are independent strings; nothing here requires both to be set.
        /// </summary>
        private string _xMemberPath;
        [System.Runtime.CompilerServices.ClientNameAttribute("xMemberPath")]
        public string XMemberPath { get { return _xMemberPath; } set { _xMemberPath = value; MarkDirty("XMemberPath"); } }

        private string _xMemberAsLegendLabel;
        [System.Runtime.CompilerServices.ClientNameAttribute("xMemberAsLegendLabel")]
        public string XMemberAsLegendLabel { get { return _xMemberAsLegendLabel; } set { _xMemberAsLegendLabel = value; MarkDirty("XMemberAsLegendLabel"); } }

        private string _yMemberAsLegendLabel;
        [System.Runtime.CompilerServices.ClientNameAttribute("yMemberAsLegendLabel")]
        public string YMemberAsLegendLabel { get { return _yMemberAsLegendLabel; } set { _yMemberAsLegendLabel = value; MarkDirty("YMemberAsLegendLabel"); } }

        private string _xMemberAsLegendUnit;
        [System.Runtime.CompilerServices.ClientNameAttribute("xMemberAsLegendUnit")]
        public string XMemberAsLegendUnit { get { return _xMemberAsLegendUnit; } set { _xMemberAsLegendUnit = value; MarkDirty("XMemberAsLegendUnit"); } }

        private string _yMemberAsLegendUnit;
        [System.Runtime.CompilerServices.ClientNameAttribute("yMemberAsLegendUnit")]
        public string YMemberAsLegendUnit { get { return _yMemberAsLegendUnit; } set { _yMemberAsLegendUnit = value; MarkDirty("YMemberAsLegendUnit"); } }

        private string _yMemberPath;
        [System.Runtime.CompilerServices.ClientNameAttribute("yMemberPath")]
        public string YMemberPath { get { return _yMemberPath; } set { _yMemberPath = value; MarkDirty("YMemberPath"); } }

        /// <summary>
        /// Until assigned, both flags are false and the int and double fields are 0, since no field
        /// has an initializer.
        /// </summary>
        private bool _useBruteForce;
        [System.Runtime.CompilerServices.ClientNameAttribute("useBruteForce")]
        public bool UseBruteForce { get { return _useBruteForce; } set { _useBruteForce = value; MarkDirty("UseBruteForce"); } }

        private bool _progressiveLoad;
        [System.Runtime.CompilerServices.ClientNameAttribute("progressiveLoad")]
        public bool ProgressiveLoad { get { return _progressiveLoad; } set { _progressiveLoad = value; MarkDirty("ProgressiveLoad"); } }

        /// <summary>
        /// The setters don't compare HeatMinimum with HeatMaximum, so any pair of doubles is kept
        /// as given, including a minimum above the maximum.
        /// </summary>
        private double _heatMinimum;
        [System.Runtime.CompilerServices.ClientNameAttribute("heatMinimum")]
        public double HeatMinimum { get { return _heatMinimum; } set { _heatMinimum = value; MarkDirty("HeatMinimum"); } }

        private double _heatMaximum;
        [System.Runtime.CompilerServices.ClientNameAttribute("heatMaximum")]
        public double HeatMaximum { get { return _heatMaximum; } set { _heatMaximum = value; MarkDirty("HeatMaximum"); } }

        /// <summary>
        /// Strings whose metadata type is Color, not Brush as used for colors elsewhere in this
        /// code.
        /// </summary>
        private string _heatMinimumColor;
        [System.Runtime.CompilerServices.ClientNameAttribute("heatMinimumColor")]
        public string HeatMinimumColor { get { return _heatMinimumColor; } set { _heatMinimumColor = value; MarkDirty("HeatMinimumColor"); } }

        private string _heatMaximumColor;
        [System.Runtime.CompilerServices.ClientNameAttribute("heatMaximumColor")]
        public string HeatMaximumColor { get { return _heatMaximumColor; } set { _heatMaximumColor = value; MarkDirty("HeatMaximumColor"); } }

        /// <summary>
        /// Stored as any int, including zero or negative; the metadata types it Number:int.
        /// </summary>
        private int _pointExtent;
        [System.Runtime.CompilerServices.ClientNameAttribute("pointExtent")]
        public int PointExtent { get { return _pointExtent; } set { _pointExtent = value; MarkDirty("PointExtent"); } }

        private int _progressiveStatus;
        [System.Runtime.CompilerServices.ClientNameAttribute("progressiveStatus")]
        public int ProgressiveStatus { get { return _progressiveStatus; } set { _progressiveStatus = value; MarkDirty("ProgressiveStatus"); } }

        /// <summary>
        /// The backing field lacks the "Ref" suffix that the property and its client name carry.
        /// The metadata entry types it as an EventRef naming progressiveLoadStatusChanged.
        /// </summary>
        private string _progressiveLoadStatusChanged;
        [System.Runtime.CompilerServices.ClientNameAttribute("progressiveLoadStatusChangedRef")]
        [System.Runtime.CompilerServices.NativePropertyAttribute]
        public string ProgressiveLoadStatusChangedRef { get { return _progressiveLoadStatusChanged; } set { _progressiveLoadStatusChanged = value; MarkDirty("ProgressiveLoadStatusChangedRef"); } }
    }

    public class HighDensityScatterSeriesDescriptionMetadata
    {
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

            // Runs only on a context that hasn't seen this map, because the HasMetadata check
            // returns before it. The nested event-args registration therefore happens once per
            // context.
            context.MarkSeen(_metadata);
            ProgressiveLoadStatusEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Base series entries first; the assignments below replace any base value stored under
            // the same key.
            SeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            // Flags set as the string "true", not a bool, since the map holds only strings.
            metadata["XAxisRef@nameBinding"] = "true";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
            metadata["YAxisRef@nameBinding"] = "true";
            metadata["XMemberPath"] = "String";
            metadata["XMemberAsLegendLabel"] = "String";
            metadata["YMemberAsLegendLabel"] = "String";
            metadata["XMemberAsLegendUnit"] = "String";
            metadata["YMemberAsLegendUnit"] = "String";
            metadata["YMemberPath"] = "String";
            metadata["UseBruteForce"] = "Boolean";
            metadata["ProgressiveLoad"] = "Boolean";
            metadata["HeatMinimum"] = "Number:double";
            metadata["HeatMaximum"] = "Number:double";
            metadata["HeatMinimumColor"] = "Color";
            metadata["HeatMaximumColor"] = "Color";
            metadata["PointExtent"] = "Number:int";
            metadata["ProgressiveStatus"] = "Number:int";
            // Links the reference property to the event name after the "::" separator.
            metadata["ProgressiveLoadStatusChangedRef"] = "EventRef::progressiveLoadStatusChanged";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Registers the factory before the map; the map is the same static dictionary that
            // EnsureMetadata just built.
            context.RegisterDescriptionConstructor("HighDensityScatterSeries", () => new HighDensityScatterSeriesDescription());
            context.Register("HighDensityScatterSeries", _metadata);
        }
    }

    [System.Runtime.CompilerServices.DontObfuscateAttribute]
    public class HighDensityScatterSeriesDescriptionModule
    {
        /// <summary>
        /// Forwards unchanged to the metadata Register.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            HighDensityScatterSeriesDescriptionMetadata.Register(context);
        }
    }
}
