/*
 * Builds the metadata dictionary for the linear gauge description and registers it, together with
 * a factory for LinearGaugeDescription, under "LinearGauge" on a TypeDescriptionContext. Register
 * calls EnsureMetadata first, which fills the static dictionary on first use. For a context that
 * does not yet report the dictionary, EnsureMetadata also marks it seen and registers the metadata
 * of three event-argument description types. FillMetadata writes the gauge entries directly, with
 * no base fill before them, and RegisterOtherMetadata writes last, so its entries take precedence
 * on any repeated key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Web;
using System.Drawing;
using System.ComponentModel;
using System.Linq.Expressions;
using Infragistics.Documents.Report.Text;
using Infragistics.Documents.Report.Document;
using Infragistics.Documents.Report;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Gauges;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Interactions;
using Infragistics.Documents;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Controls.Layouts;
using Infragistics.Controls.Charts.Primitives;
using Infragistics.Controls.Primitives;
using Infragistics.Shared;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// A class containing metadata needed for the Describer tool for creating description JSON strings for XamLinearGauge.
    /// </summary>
    public class LinearGaugeDescriptionMetadata
    {
        #region Public

        /// <summary>
        /// Built lazily by the first EnsureMetadata call, then reused by every later call and every
        /// context.
        /// </summary>
        private static Dictionary<string, string> _metadata = null;

        /// <summary>
        /// Called as the last step of FillMetadata, so its values replace any earlier value for the
        /// same key. Each font entry maps one description property to several per-platform targets;
        /// on the web target all four map to TextStyle, each through its own transform.
        /// </summary>
        static private void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            metadata["FontFamily"] = "(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:TextStyle/FontFamilyTransform)String";
            metadata["FontSize"] = "(w:FontSize,xam:FontSize,wf:FontSize,web:TextStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = "(w:FontStyle/FontStyleTransform,xam:FontStyle/FontStyleTransform,wf:FontStyle/FontStyleTransform,web:TextStyle/FontStyleTransform)String";
            metadata["FontWeight"] = "(w:FontWeight/FontWeightTransform,xam:FontStyle/FontWeightTransform,wf:FontStyle/FontWeightTransform,web:TextStyle/FontWeightTransform)String";
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Gauges.XamLinearGauge";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
            // LegendRef is typed DataRef:String and mapped only for the w target, whereas Width
            // and Height also map for xam.
            metadata["LegendRef"] = "(w:Legend)DataRef:String";
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }

        static private void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already reports this dictionary returns here, so neither MarkSeen nor
            // the three nested registrations below run again for it.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

            // These three nested registrations run only on the path where the context did not
            // report this dictionary, and only after MarkSeen.
            FormatLinearGraphLabelEventArgsDescriptionMetadata.Register(context);
            AlignLinearGraphLabelEventArgsDescriptionMetadata.Register(context);
            DoubleValueChangedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // No base FillMetadata is called first, so the dictionary holds only the entries
            // written here and in RegisterOtherMetadata.
            metadata["TransitionProgress"] = "Number:double";
            metadata["Orientation"] = "ExportedType:string:LinearScaleOrientation";
            metadata["Orientation@names"] = "Horizontal;Vertical";
            // Collection entries are colon-separated segments naming an item type and a collection
            // type; Ranges uses LinearGraphRange items in a LinearGraphRangeCollection.
            metadata["Ranges"] = "Collection:LinearGraphRange:LinearGraphRangeCollection:LinearGraphRange";
            metadata["RangeBrushes"] = "BrushCollection:string";
            metadata["RangeOutlines"] = "BrushCollection:string";
            metadata["MinimumValue"] = "Number:double";
            metadata["ActualMinimumValue"] = "Number:double";
            metadata["MaximumValue"] = "Number:double";
            metadata["ActualMaximumValue"] = "Number:double";
            metadata["Value"] = "Number:double";
            metadata["NeedleShape"] = "ExportedType:string:LinearGraphNeedleShape";
            // Each "@names" key lists the allowed values of the matching ExportedType entry,
            // separated by semicolons. NeedleShape allows five, from Custom to Trapezoid.
            metadata["NeedleShape@names"] = "Custom;Rectangle;Triangle;Needle;Trapezoid";
            metadata["NeedleName"] = "String";
            metadata["RangeInnerExtent"] = "Number:double";
            metadata["ScaleInnerExtent"] = "Number:double";
            metadata["RangeOuterExtent"] = "Number:double";
            metadata["ScaleOuterExtent"] = "Number:double";
            metadata["NeedleInnerExtent"] = "Number:double";
            metadata["NeedleOuterExtent"] = "Number:double";
            metadata["NeedleInnerBaseWidth"] = "Number:double";
            metadata["NeedleOuterBaseWidth"] = "Number:double";
            metadata["NeedleInnerPointWidth"] = "Number:double";
            metadata["NeedleOuterPointWidth"] = "Number:double";
            metadata["NeedleInnerPointExtent"] = "Number:double";
            metadata["NeedleOuterPointExtent"] = "Number:double";
            metadata["Interval"] = "Number:double";
            metadata["TicksPostInitial"] = "Number:double";
            metadata["TicksPreTerminal"] = "Number:double";
            metadata["LabelInterval"] = "Number:double";
            metadata["LabelExtent"] = "Number:double";
            metadata["LabelsPostInitial"] = "Number:double";
            metadata["LabelsPreTerminal"] = "Number:double";
            metadata["MinorTickCount"] = "Number:double";
            metadata["TickStartExtent"] = "Number:double";
            metadata["TickEndExtent"] = "Number:double";
            metadata["TickStrokeThickness"] = "Number:double";
            metadata["TickBrush"] = "Brush";
            metadata["FontBrush"] = "Brush";
            metadata["NeedleBreadth"] = "Number:double";
            metadata["NeedleBrush"] = "Brush";
            metadata["NeedleOutline"] = "Brush";
            metadata["NeedleStrokeThickness"] = "Number:double";
            metadata["MinorTickStartExtent"] = "Number:double";
            metadata["MinorTickEndExtent"] = "Number:double";
            metadata["MinorTickStrokeThickness"] = "Number:double";
            metadata["MinorTickBrush"] = "Brush";
            metadata["IsScaleInverted"] = "Boolean";
            metadata["BackingBrush"] = "Brush";
            metadata["BackingOutline"] = "Brush";
            metadata["BackingStrokeThickness"] = "Number:double";
            metadata["BackingInnerExtent"] = "Number:double";
            metadata["BackingOuterExtent"] = "Number:double";
            metadata["ScaleStartExtent"] = "Number:double";
            metadata["ScaleEndExtent"] = "Number:double";
            metadata["ScaleBrush"] = "Brush";
            metadata["ScaleOutline"] = "Brush";
            metadata["ScaleStrokeThickness"] = "Number:double";
            metadata["MergeViewports"] = "Boolean";
            metadata["IsNeedleDraggingEnabled"] = "Boolean";
            metadata["IsHighlightNeedleDraggingEnabled"] = "Boolean";
            metadata["LabelFormat"] = "String";
            metadata["LabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            // The "@mustSetInCode" key is a companion to LabelFormatSpecifiers and lists five
            // platforms, separated by semicolons, for that property.
            metadata["LabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["TransitionDuration"] = "Number:int";
            metadata["HighlightValue"] = "Number:double";
            metadata["ActualHighlightValueOpacity"] = "Number:double";
            metadata["HighlightValueOpacity"] = "Number:double";
            // The actual and the requested display-mode properties share the
            // HighlightedValueDisplayMode type and the same three names. A change to that value
            // list has to be made in both "@names" entries.
            metadata["ActualHighlightValueDisplayMode"] = "ExportedType:string:HighlightedValueDisplayMode";
            metadata["ActualHighlightValueDisplayMode@names"] = "Auto;Hidden;Overlay";
            metadata["HighlightValueDisplayMode"] = "ExportedType:string:HighlightedValueDisplayMode";
            metadata["HighlightValueDisplayMode@names"] = "Auto;Hidden;Overlay";
            metadata["ShowToolTipTimeout"] = "Number:int";
            metadata["ShowToolTip"] = "Boolean";
            metadata["Font"] = "String";
            metadata["PixelScalingRatio"] = "Number:double";
            metadata["ActualPixelScalingRatio"] = "Number:double";
            // Each EventRef entry carries an event name after an empty middle segment; six such
            // entries are written here.
            metadata["FormatLabelRef"] = "EventRef::formatLabel";
            metadata["AlignLabelRef"] = "EventRef::alignLabel";
            metadata["ValueChangedRef"] = "EventRef::valueChanged";
            metadata["HighlightValueChangedRef"] = "EventRef::highlightValueChanged";
            metadata["ActualMinimumValueChangeRef"] = "EventRef::actualMinimumValueChange";
            metadata["ActualMaximumValueChangeRef"] = "EventRef::actualMaximumValueChange";

            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// A method called by the Describer Tool to register needed metadata with the description context.
        /// </summary>
        static public void Register(TypeDescriptionContext context)
        {
            // Ensures _metadata is built before context.Register below receives it; on the first
            // call, this is what makes it non-null.
            EnsureMetadata(context);
            // Each invocation of the lambda returns a new, empty LinearGaugeDescription.
            context.RegisterDescriptionConstructor("LinearGauge", () => {return new LinearGaugeDescription();});
            context.Register("LinearGauge", _metadata);
        }

        #endregion Public
    }
}
