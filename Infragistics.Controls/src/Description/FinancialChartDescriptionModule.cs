/*
 * Registers each description module a financial chart uses with one context by calling 29 module
 * Register methods in sequence. They cover series types, axes, axis breaks, intervals, label
 * formats, price series, trend lines, indicators, overlays, the zoom slider, the crosshair,
 * callout, tooltip and highlight layers, number abbreviation, interactivity, annotations and the
 * legend. The chart's own metadata comes last through FinancialChartCoreDescriptionModule.
 */
namespace Infragistics.Controls.Description {
using System.Runtime.CompilerServices;

[DontObfuscateAttribute()]
public  class FinancialChartDescriptionModule
{
    
    public static void Register(TypeDescriptionContext context)
    {
        // The general series and axis modules are registered before the financial ones, and each
        // module receives the same context, so all their registrations land in it.
        Infragistics.Controls.Description.LineSeriesDescriptionModule.Register(context);
        Infragistics.Controls.Description.AreaSeriesDescriptionModule.Register(context);
        Infragistics.Controls.Description.ColumnSeriesDescriptionModule.Register(context);
        Infragistics.Controls.Description.NumericYAxisDescriptionModule.Register(context);
        Infragistics.Controls.Description.TimeXAxisDescriptionModule.Register(context);
        Infragistics.Controls.Description.TimeAxisBreakDescriptionModule.Register(context);
        Infragistics.Controls.Description.TimeAxisIntervalDescriptionModule.Register(context);
        Infragistics.Controls.Description.TimeAxisLabelFormatDescriptionModule.Register(context);
        Infragistics.Controls.Description.CategoryXAxisDescriptionModule.Register(context);
        Infragistics.Controls.Description.OrdinalTimeXAxisDescriptionModule.Register(context);
        Infragistics.Controls.Description.PercentChangeYAxisDescriptionModule.Register(context);
        Infragistics.Controls.Description.FinancialPriceSeriesDescriptionModule.Register(context);
        Infragistics.Controls.Description.DataChartCategoryTrendLineDescriptionModule.Register(context);
        Infragistics.Controls.Description.IndicatorsDescriptionModule.Register(context);
        Infragistics.Controls.Description.OverlaysDescriptionModule.Register(context);
        // From here on the modules cover chart parts other than series and axes: the zoom slider,
        // the layers, number abbreviation, interactivity, annotations and the legend.
        Infragistics.Controls.Description.ZoomSliderDescriptionModule.Register(context);
        Infragistics.Controls.Description.CrosshairLayerDescriptionModule.Register(context);
        Infragistics.Controls.Description.CalloutLayerDescriptionModule.Register(context);
        Infragistics.Controls.Description.ItemToolTipLayerDescriptionModule.Register(context);
        Infragistics.Controls.Description.CategoryToolTipLayerDescriptionModule.Register(context);
        Infragistics.Controls.Description.CategoryHighlightLayerDescriptionModule.Register(context);
        Infragistics.Controls.Description.CategoryItemHighlightLayerDescriptionModule.Register(context);
        Infragistics.Controls.Description.DataToolTipLayerDescriptionModule.Register(context);
        Infragistics.Controls.Description.FinalValueLayerDescriptionModule.Register(context);
        Infragistics.Controls.Description.NumberAbbreviatorDescriptionModule.Register(context);
        Infragistics.Controls.Description.DataChartInteractivityDescriptionModule.Register(context);
        Infragistics.Controls.Description.DataChartAnnotationDescriptionModule.Register(context);
        Infragistics.Controls.Description.FinancialLegendDescriptionModule.Register(context);
        // Called last, so the chart's own metadata is registered after every module listed above.
        Infragistics.Controls.Description.FinancialChartCoreDescriptionModule.Register(context);
    }
}
}
