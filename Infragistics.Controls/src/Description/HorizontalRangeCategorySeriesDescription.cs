/*
 * Describes the abstract horizontal form of a range category series. It adds X and Y axis
 * references and legend label and unit strings for the low and high members to the range-category
 * base. The metadata copies the base map, adds these entries and registers it under
 * "HorizontalRangeCategorySeries". No constructor is registered because the class is abstract.
 * Each setter stores its value and passes its own property name to MarkDirty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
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
    public abstract class HorizontalRangeCategorySeriesDescription : RangeCategorySeriesDescription
    {
        public override string Type { get { return "HorizontalRangeCategorySeries"; } }

        public HorizontalRangeCategorySeriesDescription() { }

        private string _xAxisRef;
        [System.Runtime.CompilerServices.ClientNameAttribute("xAxisRef")]
        public string XAxisRef { get { return _xAxisRef; } set { _xAxisRef = value; MarkDirty("XAxisRef"); } }

        private string _yAxisRef;
        [System.Runtime.CompilerServices.ClientNameAttribute("yAxisRef")]
        public string YAxisRef { get { return _yAxisRef; } set { _yAxisRef = value; MarkDirty("YAxisRef"); } }

        /// <summary>
        /// The four legend strings are independent; setting the low label does not affect the high
        /// one, and each starts null.
        /// </summary>
        private string _lowMemberAsLegendLabel;
        [System.Runtime.CompilerServices.ClientNameAttribute("lowMemberAsLegendLabel")]
        public string LowMemberAsLegendLabel { get { return _lowMemberAsLegendLabel; } set { _lowMemberAsLegendLabel = value; MarkDirty("LowMemberAsLegendLabel"); } }

        private string _highMemberAsLegendLabel;
        [System.Runtime.CompilerServices.ClientNameAttribute("highMemberAsLegendLabel")]
        public string HighMemberAsLegendLabel { get { return _highMemberAsLegendLabel; } set { _highMemberAsLegendLabel = value; MarkDirty("HighMemberAsLegendLabel"); } }

        private string _lowMemberAsLegendUnit;
        [System.Runtime.CompilerServices.ClientNameAttribute("lowMemberAsLegendUnit")]
        public string LowMemberAsLegendUnit { get { return _lowMemberAsLegendUnit; } set { _lowMemberAsLegendUnit = value; MarkDirty("LowMemberAsLegendUnit"); } }

        private string _highMemberAsLegendUnit;
        [System.Runtime.CompilerServices.ClientNameAttribute("highMemberAsLegendUnit")]
        public string HighMemberAsLegendUnit { get { return _highMemberAsLegendUnit; } set { _highMemberAsLegendUnit = value; MarkDirty("HighMemberAsLegendUnit"); } }
    }

    public class HorizontalRangeCategorySeriesDescriptionMetadata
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

            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            // Base range-category entries first; later assignments override base keys of the same
            // name.
            RangeCategorySeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            metadata["XAxisRef@nameBinding"] = "true";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
            metadata["YAxisRef@nameBinding"] = "true";
            // All four legend entries are typed String, matching their string properties.
            metadata["LowMemberAsLegendLabel"] = "String";
            metadata["HighMemberAsLegendLabel"] = "String";
            metadata["LowMemberAsLegendUnit"] = "String";
            metadata["HighMemberAsLegendUnit"] = "String";
        }

        public static void Register(TypeDescriptionContext context)
        {
            // Runs first so the static map exists and is marked seen before it is registered.
            EnsureMetadata(context);

            // Registers the shared static dictionary itself, so every context receives the same
            // instance.
            context.Register("HorizontalRangeCategorySeries", _metadata);
        }
    }
}
