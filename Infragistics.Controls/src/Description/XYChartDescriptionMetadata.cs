/*
 * Builds and registers the property metadata for XYChart: a static dictionary from property name
 * to a descriptor string, filled once and shared by every registration. Register calls
 * EnsureMetadata, which fills the dictionary on first use and marks it seen on the context unless
 * the context already has it. It then registers the dictionary under the XYChart type name.
 * FillMetadata first copies in the DomainChartDescriptionMetadata entries and then adds the axis
 * entries, so any same-named key set here replaces the base one.
 */
using System;

namespace Infragistics.Controls.Description
{
    public class XYChartDescriptionMetadata
    {
        /// <summary>
        /// Null until the first EnsureMetadata call; after that the same instance is handed to
        /// every context that registers.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> _metadata = null;
        /// <summary>
        /// Filling happens only once, but the seen mark is per context. A context that already
        /// reports this dictionary returns early, and any other context gets MarkSeen.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new System.Collections.Generic.Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// The base entries are written first, so each assignment below overwrites a same-named
        /// base key rather than being overwritten by it.
        /// </summary>
        internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
        {
            global::Infragistics.Controls.Description.DomainChartDescriptionMetadata.FillMetadata(metadata);
            // Values are stored as opaque strings; nothing in this class parses them, and a
            // repeated key simply keeps the last value.
            metadata["XAxisFormatLabelRef"] = "(w:XAxisFormatLabel,wf:XAxisFormatLabel)MethodRef";
            metadata["YAxisFormatLabelRef"] = "(w:YAxisFormatLabel,wf:YAxisFormatLabel)MethodRef";
            metadata["XAxisLabelLeftMargin"] = "Number:double";
            metadata["XAxisLabelTopMargin"] = "Number:double";
            metadata["XAxisLabelRightMargin"] = "Number:double";
            metadata["XAxisLabelBottomMargin"] = "Number:double";
            metadata["YAxisLabelLeftMargin"] = "Number:double";
            metadata["YAxisLabelTopMargin"] = "Number:double";
            metadata["YAxisLabelRightMargin"] = "Number:double";
            metadata["YAxisLabelBottomMargin"] = "Number:double";
            metadata["XAxisLabelTextColor"] = "Brush";
            metadata["YAxisLabelTextColor"] = "Brush";
            metadata["ActualXAxisLabelTextColor"] = "Brush";
            metadata["ActualYAxisLabelTextColor"] = "Brush";
            metadata["XAxisTitleMargin"] = "Number:double";
            metadata["YAxisTitleMargin"] = "Number:double";
            metadata["XAxisTitleLeftMargin"] = "Number:double";
            metadata["YAxisTitleLeftMargin"] = "Number:double";
            metadata["XAxisTitleTopMargin"] = "Number:double";
            metadata["YAxisTitleTopMargin"] = "Number:double";
            metadata["XAxisTitleRightMargin"] = "Number:double";
            metadata["YAxisTitleRightMargin"] = "Number:double";
            metadata["XAxisTitleBottomMargin"] = "Number:double";
            metadata["YAxisTitleBottomMargin"] = "Number:double";
            metadata["XAxisTitleTextColor"] = "Brush";
            metadata["YAxisTitleTextColor"] = "Brush";
            metadata["XAxisLabelTextStyle"] = "String";
            metadata["YAxisLabelTextStyle"] = "String";
            metadata["XAxisTitleTextStyle"] = "String";
            metadata["YAxisTitleTextStyle"] = "String";
            // A property named XAxisLabelRef has its trailing Ref dropped by
            // DescriptionTreeAction.GetPlatformPropertyName, giving XAxisLabel when no metadata
            // supplies another name.
            metadata["XAxisLabelRef"] = "(w:XAxisLabel,wf:XAxisLabel)DataRef";
            metadata["YAxisLabelRef"] = "(w:YAxisLabel,wf:YAxisLabel)DataRef";
            metadata["XAxisMajorStroke"] = "Brush";
            metadata["YAxisMajorStroke"] = "Brush";
            metadata["XAxisMajorStrokeThickness"] = "Number:double";
            metadata["YAxisMajorStrokeThickness"] = "Number:double";
            metadata["XAxisMinorStrokeThickness"] = "Number:double";
            metadata["YAxisMinorStrokeThickness"] = "Number:double";
            metadata["XAxisStrip"] = "Brush";
            metadata["YAxisStrip"] = "Brush";
            metadata["XAxisStroke"] = "Brush";
            metadata["YAxisStroke"] = "Brush";
            metadata["XAxisStrokeThickness"] = "Number:double";
            metadata["YAxisStrokeThickness"] = "Number:double";
            metadata["XAxisTickLength"] = "Number:double";
            metadata["YAxisTickLength"] = "Number:double";
            metadata["XAxisTickStroke"] = "Brush";
            metadata["YAxisTickStroke"] = "Brush";
            metadata["XAxisTickStrokeThickness"] = "Number:double";
            metadata["YAxisTickStrokeThickness"] = "Number:double";
            metadata["XAxisTitle"] = "String";
            metadata["YAxisTitle"] = "String";
            metadata["XAxisMinorStroke"] = "Brush";
            metadata["YAxisMinorStroke"] = "Brush";
            metadata["XAxisLabelAngle"] = "Number:double";
            metadata["YAxisLabelAngle"] = "Number:double";
            metadata["XAxisExtent"] = "Number:double";
            metadata["YAxisExtent"] = "Number:double";
            metadata["XAxisTitleAngle"] = "Number:double";
            metadata["YAxisTitleAngle"] = "Number:double";
            metadata["XAxisInverted"] = "Boolean";
            metadata["YAxisInverted"] = "Boolean";
            metadata["XAxisTitleAlignment"] = "ExportedType:string:HorizontalAlignment";
            // A key with the @names suffix sits beside its base key in the same dictionary and
            // holds a semicolon-separated list of names, here four.
            metadata["XAxisTitleAlignment@names"] = "Left;Center;Right;Stretch";
            metadata["YAxisTitleAlignment"] = "ExportedType:string:VerticalAlignment";
            metadata["YAxisTitleAlignment@names"] = "Top;Center;Bottom;Stretch";
            metadata["XAxisLabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["XAxisLabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
            metadata["YAxisLabelHorizontalAlignment"] = "ExportedType:string:HorizontalAlignment";
            metadata["YAxisLabelHorizontalAlignment@names"] = "Left;Center;Right;Stretch";
            metadata["XAxisLabelVerticalAlignment"] = "ExportedType:string:VerticalAlignment";
            metadata["XAxisLabelVerticalAlignment@names"] = "Top;Center;Bottom;Stretch";
            metadata["YAxisLabelVerticalAlignment"] = "ExportedType:string:VerticalAlignment";
            metadata["YAxisLabelVerticalAlignment@names"] = "Top;Center;Bottom;Stretch";
            metadata["XAxisLabelVisibility"] = "ExportedType:string:Visibility";
            metadata["XAxisLabelVisibility@names"] = "Visible;Collapsed";
            metadata["YAxisLabelVisibility"] = "ExportedType:string:Visibility";
            metadata["YAxisLabelVisibility@names"] = "Visible;Collapsed";
            metadata["YAxisLabelLocation"] = "ExportedType:string:YAxisLabelLocation";
            metadata["YAxisLabelLocation@names"] = "OutsideLeft;OutsideRight;InsideLeft;InsideRight;Auto";
            metadata["XAxisLabelLocation"] = "ExportedType:string:XAxisLabelLocation";
            metadata["XAxisLabelLocation@names"] = "OutsideTop;OutsideBottom;InsideTop;InsideBottom;Auto";
            metadata["XAxisLabelFormat"] = "String";
            metadata["XAxisLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            // The @mustSetInCode suffix attaches a semicolon-separated list of platform names to
            // the base key; like every value here, it is only stored.
            metadata["XAxisLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
            metadata["YAxisLabelFormat"] = "String";
            metadata["YAxisLabelFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
            metadata["YAxisLabelFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
        }

        /// <summary>
        /// EnsureMetadata must run first so that _metadata is non-null when it is registered under
        /// XYChart.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.Register("XYChart", _metadata);
        }
    }
}
