/*
 * Contracts that connect charts, their series and legends. IChartLegend is the public legend
 * contract, with owner references, child membership and clearing per series; IChartItemLegend and
 * IChartScaleLegend extend it, and IScaleLegendSeries extends ILegendSeries for the scale case. A
 * separate data legend path runs through IDataLegendTarget, which attaches or detaches an
 * IDataLegend and hands out IDataLegendSeries entries, while the legend receives changes through
 * its Notify methods. The file ends with handler delegates for property-updated and
 * triangulation-status notifications.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    internal interface IChartItemLegend : IChartLegend
    {
        /// <summary>
        /// Both item-building methods take a List of UIElement supplied by the caller, together
        /// with the series, and return void.
        /// </summary>
        void CreateItemwiseLegendItems(List<UIElement> legendItems, ILegendSeries series);
        void RenderItemwiseContent(ILegendSeries itemsHost);
        void CreateLegendItemsInsert(List<UIElement> legendItems, ILegendSeries itemsHost);
    }

    /// <summary>
    /// Represents a legend which can be attached to a chart.
    /// </summary>
    [global::System.Runtime.CompilerServices.TSWidgetAttribute]
    [global::System.Runtime.CompilerServices.JsonAPIRedirectAttribute("LegendBase")]
    [global::System.Runtime.CompilerServices.JsonAPIIgnoreAttribute]
    [global::System.Runtime.CompilerServices.SwiftClassBoundInterfaceAttribute]
    public interface IChartLegend
    {
        /// <summary>
        /// Two separate settable owner slots; nothing here requires them to refer to the same
        /// owner.
        /// </summary>
        ILegendOwner SeriesOwner { get; set; }
        ILegendOwner ChartOwner { get; set; }

        [global::System.Runtime.CompilerServices.DartClientNameAttribute("LegendContainsChild")]
        bool ContainsChild(object child);

        [global::System.Runtime.CompilerServices.DartClientNameAttribute("LegendRemoveChild")]
        void RemoveChild(object child);

        /// <summary>
        /// Takes the series along with the item, unlike RemoveChild and ContainsChild, which take
        /// only the child.
        /// </summary>
        [global::System.Runtime.CompilerServices.DartClientNameAttribute("AddLegendChildInOrder")]
        void AddChildInOrder(object legendItem, ILegendSeries series);

        void ClearLegendItemsForSeries(ILegendSeries itemsHost);

        /// <summary>
        /// Three independent flags; the interface does not stop more than one of them from being
        /// true.
        /// </summary>
        bool IsItemwise { get; }
        bool IsScale { get; }
        bool IsFinancial { get; }
    }

    internal interface IChartScaleLegend : IChartLegend
    {
        void RestoreOriginalState();
        /// <summary>
        /// Scale legends are set up from an IScaleLegendSeries, not from a plain ILegendSeries.
        /// </summary>
        void InitializeLegend(IScaleLegendSeries series);
    }

    internal interface IDataLegend
    {
        void NotifyVisualPropertiesChanged(IDataLegendSeries series);
        void NotifySeriesCollectionChanged();
        /// <summary>
        /// The cursor arrives here as a Point, and also as separate X and Y doubles through the
        /// TargetCursorPosition properties.
        /// </summary>
        void NotifyCursorPositionChanged(Point position);
        void UpdatePropertyByName(string propertyName, object value);
        object Target { get; set; }
        /// <summary>
        /// Inclusion and exclusion lists exist for both series and columns as string arrays; the
        /// interface sets no precedence when a name appears in both.
        /// </summary>
        string[] IncludedSeries { get; set; }
        string[] ExcludedSeries { get; set; }
        string[] IncludedColumns { get; set; }
        string[] ExcludedColumns { get; set; }
        double TargetCursorPositionX { get; set; }
        double TargetCursorPositionY { get; set; }
        void NotifySeriesDataChanged();
    }

    internal interface IDataLegendSeries
    {
        int Index { get; }
        object Title { get; }
        string Group { get; }
        string ParentKey { get; }
        string ParentTitle { get; }
        string DataLegendKey { get; }
        Visibility LegendItemVisibility { get; set; }
        LegendItemBadgeShape LegendItemBadgeShape { get; set; }
        DataTemplate GetDataLegendBadge();
        object GetDataLegendBadgeContext();
        string GetDataLegendBadgeShapeAndMarker();
        string GetDataLegendSeriesTitle();
        object GetDataLegendAxisLabelFromCursorPosition(double targetCursorPositionX, double targetCursorPositionY);
        /// <summary>
        /// World positions are resolved one axis at a time, each method taking and returning a
        /// single double.
        /// </summary>
        object GetDataLegendSeriesContextAt(double worldPositionX, double worldPositionY);
        double GetDataLegendResolvedWorldPositionX(double worldPositionX);
        double GetDataLegendResolvedWorldPositionY(double worldPositionY);
        bool IsValueOverlay { get; }
        bool IsSummarizationSupported { get; }
    }

    internal interface IDataLegendTarget
    {
        /// <summary>
        /// Attach and detach form a pair that takes the same IDataLegend; GetDataLegendSeries
        /// returns the entries as an array.
        /// </summary>
        void AttachDataLegend(IDataLegend legend);
        void DetachDataLegend(IDataLegend legend);
        IDataLegendSeries[] GetDataLegendSeries();
        bool IsDetached { get; }
    }

    [global::System.Runtime.CompilerServices.TSWidgetAttribute]
    internal interface ILegendContext
    {
        object ItemLabel { get; }
        object LegendLabel { get; }
        object Series { get; }
        /// <summary>
        /// Two brushes are exposed, ItemBrush and ActualItemBrush, so the two can differ.
        /// </summary>
        Brush ItemBrush { get; }
        Brush ActualItemBrush { get; }
        object Item { get; }
    }

    /// <summary>
    /// Represents an owner of legend items.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.CompilerServices.TSWidgetAttribute]
    [global::System.Runtime.CompilerServices.SwiftClassBoundInterfaceAttribute]
    public interface ILegendOwner
    {
        string Name { get; }
    }

    /// <summary>
    /// Represents a series which can be shown in a legend.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.CompilerServices.TSWidgetAttribute]
    [global::System.Runtime.CompilerServices.SwiftClassBoundInterfaceAttribute]
    public interface ILegendSeries
    {
        /// <summary>
        /// Container links a series back to an ILegendOwner, the same type as the legend's owner
        /// slots.
        /// </summary>
        ILegendOwner Container { get; }
        int ResolveLegendIndex();
        bool IsStacked { get; }
        bool IsVertical { get; }
        bool IsUsableInLegend { get; }
        string Name { get; }
        bool HasSubItems { get; }

        /// <summary>
        /// Sub-items are reached only through a callback that takes object; HasSubItems is the
        /// matching flag.
        /// </summary>
        [global::System.Runtime.CompilerServices.JsonAPISuppressWidgetMemberAttribute]
        void ForSubItems(Action<object> action);

        bool HasMarkers { get; }
    }

    internal interface ILegendSeriesInternal
    {
        /// <summary>
        /// Each pointer callback receives the legend item as object.
        /// </summary>
        void OnLegendItemOver(object item);
        void OnLegendItemPointerUp(object item);
        void OnLegendItemPointerDown(object item);
        void OnLegendItemEnter(object item);
        void OnLegendItemLeave(object item);
    }

    internal interface ILegendTemplateProvider
    {
        DataTemplate LegendItemTemplate { get; }
        DataTemplate LegendItemBadgeTemplate { get; }
    }

    internal interface IScaleLegendSeries : ILegendSeries
    {
        bool IsAttachedTo(IChartLegend legend);
        bool LegendReady { get; }
        string MinScaleText { get; }
        string MaxScaleText { get; }
        Brush ActualMarkerBrush { get; }

        /// <summary>
        /// Passes a Brush and a double to the callback for each call it makes, and returns a bool
        /// to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.JsonAPISuppressWidgetMemberAttribute]
        bool ForScaleColors(Action<Brush, double> action);
    }

    internal interface IUnknownValuePlotting
    {
        /// <summary>
        /// Readable and writable, so the plotting mode can be changed after the series is created.
        /// </summary>
        UnknownValuePlotting UnknownValuePlotting { get; set; }
    }

    /// <summary>
    /// Represents the handler for property updated notifications.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.CompilerServices.XamWidgetAttribute]
    [global::System.Runtime.CompilerServices.UwpWidgetAttribute]
    [global::System.Runtime.CompilerServices.WFWidgetAttribute]
    public delegate void PropertyUpdatedEventHandler(object sender, PropertyUpdatedEventArgs e);

    /// <summary>
    /// Represents the handler for triangulation status notifications.
    /// </summary>
    [global::System.Runtime.CompilerServices.TSWidgetAttribute]
    public delegate void TriangulationStatusEventHandler(object sender, TriangulationStatusEventArgs args);
}
