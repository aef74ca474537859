/*
 * Builds and registers the string metadata that describes the Sparkline type's properties to a
 * TypeDescriptionContext, and groups that registration with related modules.
 * SparklineDescriptionMetadata.FillMetadata writes one entry per property name into a shared
 * static dictionary and then appends the type-level entries from RegisterOtherMetadata.
 * EnsureMetadata builds that dictionary once and marks it as seen on the context. Register then
 * adds a constructor and the dictionary under the key "Sparkline". SparklineDescriptionModule
 * calls SparklineCoreDescriptionModule, which in turn registers the sparkline together with the
 * number and date-time format specifier modules.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Resources;
using Infragistics.Crypto;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Primitives;
using Infragistics.Controls.Data;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Schedules.Primitives;
using Infragistics.Controls.Gauges;
using Infragistics.Controls;
using Infragistics.Calculations.Engine;
using Infragistics.Calculations;
using Infragistics.Controls.Menus;
using Infragistics.Controls.Menus.Primitives;
using Infragistics.Controls.Maps;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Interactions.Primitives;
using Infragistics.Controls.Internal.Excel;
using Infragistics.Controls.Editors.Core;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Metadata for Sparkline type.
    /// </summary>
    public class SparklineDescriptionMetadata
    {
        /// <summary>
        /// Adds the type-level entries: the qualified name of the described control, plus Width,
        /// Height and Background. For those three, a parenthesized list of prefix:name mappings,
        /// some with a "/Transform" suffix, comes before the value type.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
            // The single leading underscore keeps this key apart from the property names, which
            // all begin with a capital letter.
            metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamSparkline";
            metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
            metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
            metadata["Background"] = "(wf:BackColor/ColorTransform)Brush";
        }

        /// <summary>
        /// A static cache shared by every context. It is null until the first EnsureMetadata call
        /// and is never reassigned after that.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        /// <summary>
        /// Suppose a first call comes from context A. The field is null, so the dictionary is built
        /// and filled, HasMetadata is false, and MarkSeen records it on A. A second call from A
        /// skips the build and returns early. A call from a new context B reuses the same
        /// dictionary and marks it seen on B.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // When the context already reports this dictionary, returning here keeps MarkSeen from
            // being called twice on the same context.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// This method is internal and static, so other metadata classes can pour these entries
        /// into their own dictionaries. Each assignment uses the indexer, so a repeated key
        /// overwrites the earlier value instead of throwing.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            
            // Brush-typed properties use the bare value "Brush", with no platform mapping in
            // front.
            metadata["Brush"] = "Brush";
            
            metadata["NegativeBrush"] = "Brush";
            
            metadata["MarkerBrush"] = "Brush";
            
            metadata["NegativeMarkerBrush"] = "Brush";
            
            metadata["FirstMarkerBrush"] = "Brush";
            
            metadata["LastMarkerBrush"] = "Brush";
            
            metadata["HighMarkerBrush"] = "Brush";
            
            metadata["LowMarkerBrush"] = "Brush";
            
            metadata["TrendLineBrush"] = "Brush";
            
            metadata["HorizontalAxisBrush"] = "Brush";
            
            metadata["VerticalAxisBrush"] = "Brush";
            
            metadata["NormalRangeFill"] = "Brush";
            
            // An enum-like property needs two entries: the value type, and a companion "@names"
            // key that lists its allowed names separated by semicolons. Here the list has two
            // names.
            metadata["HorizontalAxisVisibility"] = "ExportedType:string:Visibility";
            metadata["HorizontalAxisVisibility@names"] = "Visible;Collapsed";
            
            metadata["VerticalAxisVisibility"] = "ExportedType:string:Visibility";
            metadata["VerticalAxisVisibility@names"] = "Visible;Collapsed";
            
            metadata["MarkerVisibility"] = "ExportedType:string:Visibility";
            metadata["MarkerVisibility@names"] = "Visible;Collapsed";
            
            metadata["NegativeMarkerVisibility"] = "ExportedType:string:Visibility";
            metadata["NegativeMarkerVisibility@names"] = "Visible;Collapsed";
            
            metadata["FirstMarkerVisibility"] = "ExportedType:string:Visibility";
            metadata["FirstMarkerVisibility@names"] = "Visible;Collapsed";
            
            metadata["LastMarkerVisibility"] = "ExportedType:string:Visibility";
            metadata["LastMarkerVisibility@names"] = "Visible;Collapsed";
            
            metadata["LowMarkerVisibility"] = "ExportedType:string:Visibility";
            metadata["LowMarkerVisibility@names"] = "Visible;Collapsed";
            
            metadata["HighMarkerVisibility"] = "ExportedType:string:Visibility";
            metadata["HighMarkerVisibility@names"] = "Visible;Collapsed";
            
            metadata["NormalRangeVisibility"] = "ExportedType:string:Visibility";
            metadata["NormalRangeVisibility@names"] = "Visible;Collapsed";
            
            metadata["DisplayNormalRangeInFront"] = "Boolean";
            
            metadata["MarkerSize"] = "Number:double";
            
            metadata["FirstMarkerSize"] = "Number:double";
            
            metadata["LastMarkerSize"] = "Number:double";
            
            metadata["HighMarkerSize"] = "Number:double";
            
            metadata["LowMarkerSize"] = "Number:double";
            
            metadata["NegativeMarkerSize"] = "Number:double";
            
            metadata["LineThickness"] = "Number:double";
            
            metadata["Minimum"] = "Number:double";
            
            metadata["Maximum"] = "Number:double";
            
            // The data source keeps the "Ref" suffix in this key. A different property name is
            // mapped under each prefix, and the value type ends in "DataRef::object".
            metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:DataSource)DataRef::object";
            
            metadata["ValueMemberPath"] = "String";
            
            metadata["LabelMemberPath"] = "String";
            
            metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
            // Fourteen semicolon-separated names; the first is "None".
            metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
            
            // TrendLinePeriod is the only integer-typed number here; the other numeric entries are
            // "Number:double".
            metadata["TrendLinePeriod"] = "Number:int";
            
            metadata["TrendLineThickness"] = "Number:double";
            
            metadata["NormalRangeMinimum"] = "Number:double";
            
            metadata["NormalRangeMaximum"] = "Number:double";
            
            metadata["DisplayType"] = "ExportedType:string:SparklineDisplayType";
            metadata["DisplayType@names"] = "Line;Area;Column;WinLoss";
            
            metadata["UnknownValuePlotting"] = "ExportedType:string:UnknownValuePlotting";
            metadata["UnknownValuePlotting@names"] = "LinearInterpolate;DontPlot";
            
            // The axis label and format properties are references. The two label entries end in
            // "DataRef" and FormatLabelRef ends in "MethodRef". Each maps to a name without the
            // "Ref" suffix.
            metadata["VerticalAxisLabelRef"] = "(w:VerticalAxisLabel,wf:VerticalAxisLabel)DataRef";
            
            metadata["HorizontalAxisLabelRef"] = "(w:HorizontalAxisLabel,wf:HorizontalAxisLabel)DataRef";
            
            metadata["FormatLabelRef"] = "(w:FormatLabel,wf:FormatLabel)MethodRef";
            
            metadata["HorizontalLabelFormat"] = "String";
            
            // A collection entry names its element type, its collection type and its element type
            // again. The "@mustSetInCode" companion lists the platform names for which this
            // property is flagged.
            metadata["HorizontalLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["HorizontalLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            
            metadata["VerticalLabelFormat"] = "String";
            
            metadata["VerticalLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["VerticalLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            
            metadata["PixelScalingRatio"] = "Number:double";
            
            metadata["ActualPixelScalingRatio"] = "Number:double";
            // This runs last, so its four keys are added after all the property entries. Any key
            // it shares with the block above would take its value from here.
            RegisterOtherMetadata(metadata);
        }

        /// <summary>
        /// Register 
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Makes sure the static dictionary exists and is marked on this context before it is
            // registered.
            EnsureMetadata(context);
            // The factory is registered under the same "Sparkline" key as the metadata on the next
            // line. Each call to the lambda creates a new SparklineDescription.
            context.RegisterDescriptionConstructor("Sparkline", ()=>new SparklineDescription());
            context.Register("Sparkline", _metadata);
        }
    }

    /// <summary>
    /// Register Infragistics.Controls.Charts.XamSparkline module.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class SparklineCoreDescriptionModule
    {
        /// <summary>
        /// Registers the sparkline metadata first, then the two format specifier modules that go
        /// with the FormatSpecifier collections it declares.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            SparklineDescriptionMetadata.Register(context);
            NumberFormatSpecifierDescriptionModule.Register(context);
            DateTimeFormatSpecifierDescriptionModule.Register(context);
        }
    }

    /// <summary>
    /// Register Infragistics.Controls.Charts.XamSparkline module.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class SparklineDescriptionModule
    {
        /// <summary>
        /// The full module: everything in the core module, plus data chart interactivity
        /// registration.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            SparklineCoreDescriptionModule.Register(context);
            DataChartInteractivityDescriptionModule.Register(context);
        }
    }
}
