/*
 * Builds and registers the type metadata for the "DataChart" description: a flat map from property
 * name to a type descriptor string, plus a factory that creates DataChartDescription. Register
 * first calls EnsureMetadata, which fills the shared static map on first use and marks it seen on
 * the given context. It then registers the factory and the map under the same key. FillMetadata
 * adds entries in layers: the series-viewer base entries first, then this chart's own properties,
 * then RegisterOtherMetadata, so a later write to a key replaces an earlier one.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Infragistics;
using System.ComponentModel;
using Infragistics.Shared;
using Infragistics.Controls;
using Infragistics.Controls.Charts;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description{
    public  class DataChartDescriptionMetadata
    {
        /// <summary>
        /// Built on the first EnsureMetadata call and shared after that, so Register hands this
        /// same instance to every context.
        /// </summary>
        static Dictionary<string, string> _metadata = null;
        /// <summary>
        /// Runs last in FillMetadata, so these three entries replace any same keys written earlier,
        /// including ones from the series-viewer base. Width and Height carry a parenthesized
        /// prefix before their String type, unlike the plain entries above.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
                metadata["_qualifiedName"] = "String:Infragistics.Controls.Charts.XamDataChart";
                metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
                metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
        }
        /// <summary>
        /// Creates and fills the shared map lazily, then marks it seen on the context unless the
        /// context already reports it. Register continues after this in both cases, so calling
        /// Register twice on one context repeats the factory and map registration.
        /// </summary>
        static void EnsureMetadata( TypeDescriptionContext context)
        {
                if (_metadata == null)
                {
                        _metadata = new Dictionary<string, string>();
                        FillMetadata(_metadata);
                }
                // When the context has already seen the map, MarkSeen is skipped; Register does
                // not depend on which branch ran.
                if (context.HasMetadata(_metadata))
                {
                        return;
                }
                context.MarkSeen(_metadata);
        }

 		/// <summary>
 		/// Writes into the caller's dictionary instead of returning a new one, so the base call
 		/// below and the chart entries end up merged in a single map.
 		/// </summary>
 		internal static void FillMetadata(Dictionary<string, string> metadata)
                {
                    // Base entries go in first, so any key repeated below overrides the viewer's
                    // value, because the dictionary indexer replaces an existing entry.
                    SeriesViewerDescriptionMetadata.FillMetadata(metadata);
                    metadata["IsSquare"] = "Boolean";
                    metadata["WindowScaleHorizontal"] = "Number:double";
                    metadata["WindowScaleVertical"] = "Number:double";
                    metadata["ActualWindowScaleHorizontal"] = "Number:double";
                    metadata["ActualWindowScaleVertical"] = "Number:double";
                    metadata["IsHorizontalZoomEnabled"] = "Boolean";
                    metadata["IsVerticalZoomEnabled"] = "Boolean";
                    metadata["GridMode"] = "ExportedType:string:GridMode";
                    // Keys ending in "@names" hold the semicolon-separated member names for the
                    // enumeration-typed property of the same name; GridMode has three.
                    metadata["GridMode@names"] = "None;BeforeSeries;BehindSeries";
                    metadata["AlignsGridLinesToPixels"] = "Boolean";
                    metadata["AutoExpandMarginMaximumValue"] = "Number:double";
                    metadata["AutoExpandMarginExtraPadding"] = "Number:double";
                    metadata["ShouldSuppressAxisLabelTruncation"] = "Boolean";
                    metadata["ShouldAutoExpandMarginForInitialLabels"] = "Boolean";
                    metadata["ShouldConsiderAutoRotationForInitialLabels"] = "Boolean";
                    metadata["SuppressAutoMarginAndAngleRecalculation"] = "Boolean";
                    metadata["AutoMarginAndAngleUpdateMode"] = "ExportedType:string:AutoMarginsAndAngleUpdateMode";
                    metadata["AutoMarginAndAngleUpdateMode@names"] = "None;SizeChanging;SizeChangingAndZoom";
                    metadata["DefaultAxisStroke"] = "Brush";
                    metadata["DefaultAxisMajorStroke"] = "Brush";
                    metadata["DefaultAxisMinorStroke"] = "Brush";
                    // A Collection descriptor naming Axis and AxisCollection, unlike the scalar
                    // Number, Boolean and Brush entries around it.
                    metadata["Axes"] = "Collection:Axis:AxisCollection:Axis";
                    metadata["ActualPlotAreaMarginLeft"] = "Number:double";
                    metadata["ActualPlotAreaMarginTop"] = "Number:double";
                    metadata["ActualPlotAreaMarginRight"] = "Number:double";
                    metadata["ActualPlotAreaMarginBottom"] = "Number:double";
                    metadata["ComputedPlotAreaMarginMode"] = "ExportedType:string:ComputedPlotAreaMarginMode";
                    metadata["ComputedPlotAreaMarginMode@names"] = "Auto;Series;None";
                    metadata["SeriesPlotAreaMarginHorizontalMode"] = "ExportedType:string:SeriesPlotAreaMarginHorizontalMode";
                    metadata["SeriesPlotAreaMarginHorizontalMode@names"] = "Auto;LeftMarginRightMargin;LeftBufferRightBuffer;LeftMarginRightBuffer;LeftBufferRightMargin;None";
                    metadata["SeriesPlotAreaMarginVerticalMode"] = "ExportedType:string:SeriesPlotAreaMarginVerticalMode";
                    metadata["SeriesPlotAreaMarginVerticalMode@names"] = "Auto;BottomMarginTopMargin;BottomBufferTopBuffer;BottomMarginTopBuffer;BottomBufferTopMargin;None";
                    metadata["PlotAreaMarginLeft"] = "Number:double";
                    metadata["PlotAreaMarginTop"] = "Number:double";
                    metadata["PlotAreaMarginRight"] = "Number:double";
                    metadata["PlotAreaMarginBottom"] = "Number:double";
                		RegisterOtherMetadata(metadata);
                }

        /// <summary>
        /// EnsureMetadata must run first: _metadata is null until the first fill, and
        /// context.Register would otherwise receive null.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
                EnsureMetadata(context);
                // The factory builds a new DataChartDescription each time it is invoked.
                context.RegisterDescriptionConstructor("DataChart", () => { return new  DataChartDescription();});
                context.Register("DataChart", _metadata);
        }
    }
}
