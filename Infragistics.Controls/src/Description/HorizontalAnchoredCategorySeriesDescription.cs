/*
 * Describes the abstract horizontal form of an anchored category series by adding X and Y axis
 * references to the anchored-category base. Its metadata copies the base entries and then adds
 * both references as DataRef with name binding. It is registered under
 * "HorizontalAnchoredCategorySeries" with no constructor, since the class is abstract.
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
    public abstract class HorizontalAnchoredCategorySeriesDescription : AnchoredCategorySeriesDescription
    {
        public override string Type { get { return "HorizontalAnchoredCategorySeries"; } }

        public HorizontalAnchoredCategorySeriesDescription() { }

        /// <summary>
        /// Each axis reference is a name string; the setter stores it and passes the property name
        /// to MarkDirty.
        /// </summary>
        private string _xAxisRef;
        [System.Runtime.CompilerServices.ClientNameAttribute("xAxisRef")]
        public string XAxisRef { get { return _xAxisRef; } set { _xAxisRef = value; MarkDirty("XAxisRef"); } }

        private string _yAxisRef;
        [System.Runtime.CompilerServices.ClientNameAttribute("yAxisRef")]
        public string YAxisRef { get { return _yAxisRef; } set { _yAxisRef = value; MarkDirty("YAxisRef"); } }
    }

    public class HorizontalAnchoredCategorySeriesDescriptionMetadata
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
            // Base entries are copied in first so these axis entries replace any same-named base
            // keys.
            AnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            // Set as the string "true" because every value in the map is a string.
            metadata["XAxisRef@nameBinding"] = "true";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
            metadata["YAxisRef@nameBinding"] = "true";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Only the map is registered; concrete subclasses supply their own constructors.
            context.Register("HorizontalAnchoredCategorySeries", _metadata);
        }
    }
}
