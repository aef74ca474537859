/*
 * Builds the annotation layers (callouts, auto callouts, crosshairs, final values, tooltips and
 * value lines) that this chart lays over its inner XamDataChart, and clears that chart's series
 * and axes when it is reset. It also holds palette lookups, the mapping from DataSeriesMarker to
 * MarkerType, and data legend, zoom and export calls that forward to DataChart. Settings flow from
 * chart-level fields such as _Callouts*, _Crosshairs* and _FinalValueAnnotations* through
 * AnnotationLayerProxy setters onto newly created Series. Most forwarding members do nothing, or
 * return null or an empty array, while DataChart is null. The toolbar provider is created lazily,
 * and its command state changes are passed on to the registered listeners.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Markup;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Automation.Peers;
using System.Windows.Media.Media3D;
using System.Collections.Generic;
using Infragistics.Controls.Charts.VisualData;
using Infragistics.Controls.Charts.DataAdapters;
using Infragistics.Controls.Toolbar;
using System;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;
using Infragistics.Controls;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A XamDataChart that is composed of multiple Series, each returning values in the domain of reals.
    /// </summary>
    internal abstract partial class DomainChart : IWidgetInternalObject, INotifyPropertyChanged, IDataLegendTarget, IToolbarTarget
    {
        /// <summary>
        /// Returns the list of Series that will act as the annotation layers of this XamDataChart.
        /// </summary>
		protected virtual System.Collections.Generic.List<Infragistics.Controls.Charts.Series> GetAnnotationLayers(string namePrefix, bool includeSecondaryLayers)
        {
            // Without the proxy none of the layers below can be configured, so null comes back
            // instead of a list. Null therefore means "no proxy", while an empty list means a
            // proxy exists but no layer was requested.
            if (!this.HasAnnotationLayerProxy)
            {
                return null;
            }

            List<Series> result = new List<Series>();

            // Callouts, the auto callout layer and tooltip layers are built only when secondary
            // layers are requested. Crosshair, final value and value layers are built in either
            // case.
            if(includeSecondaryLayers)
            {
                // The index is 1-based. It numbers callout layer names and, minus one, selects the
                // adapter data series. For example, the first callout uses DataSeries[0] and a
                // name ending in "1".
                int index = 1;

                if (this._CalloutsVisible)
                {
                    // With no shared callout source, every callout reads from its target series'
                    // own items source, so one callout layer is made per chart series. This
                    // happens only when at least one callout member path has been set.
                    if (this._CalloutsItemsSource == null)
                    {
                        if (this._CalloutsXMemberPath != null ||
                            this._CalloutsYMemberPath != null || 
                            this._CalloutsLabelMemberPath != null ||
                            this._CalloutsContentMemberPath != null)
                        {
                            // Chart series and adapter data series are matched by position. For
                            // example, the third series in DataChart.Series is configured with
                            // DataAdapter.DataSeries[2].
                            foreach (Series series in this.DataChart.Series)
                            {
                                Series callout = this.CreateCalloutLayer();
                                this.AnnotationLayerProxy.SetTargetSeries(callout, series);
                                // Every callout layer built here, and the auto callout layer when
                                // both kinds are visible, gets the same collision channel name.
                                this.AnnotationLayerProxy.SetCollisionChannel(callout, "MainChartCollisionChannel");
                                this.SetCalloutMemberPaths(callout,
                                                           series,
                                                           this.DataAdapter.DataSeries[index - 1]);
                                // The name is the prefix, then the layer's runtime type name, then
                                // the index. For example, prefix "p_", type name T and index 2
                                // give "p_T2", which keeps per-series callout names distinct.
                                callout.Name = namePrefix + callout.GetType().Name + index.ToString();
                                result.Add(callout);
                                index++;
                            }
                        }
                    }
                    else
                    {
                        // With a shared items source, one callout layer serves the whole chart.
                        // Passing a null target series is fine because SetCalloutMemberPaths reads
                        // the target's ItemsSource only when _CalloutsItemsSource is null. Since
                        // index is 1 here, it uses DataSeries[0].
                        Series callout = this.CreateCalloutLayer();
                        this.SetCalloutMemberPaths(callout,
                                                   null,
                                                   this.DataAdapter.DataSeries[index - 1]);
                        callout.Name = namePrefix + callout.GetType().Name + index.ToString();
                        // _CalloutsVisible is already true in this branch, so the channel is set
                        // only when auto callouts are visible too.
                        if (this._CalloutsVisible && this._autoCalloutsVisible)
                        {
                            this.AnnotationLayerProxy.SetCollisionChannel(callout, "MainChartCollisionChannel");
                        }
                        result.Add(callout);
                        index++;
                    }
                }

                // The auto callout layer does not depend on _CalloutsVisible. It takes the next
                // index after any explicit callouts: with three series callouts, for example, it
                // is named with index 4.
                if (this._autoCalloutsVisible)
                {
                    Series callout = this.CreateCalloutLayer();
                    // Whether dedicated lanes are used comes from an overridable property whose
                    // base value is false.
                    ConfigureAutoCalloutLayer(callout, this.ShouldUseDedicatedLanesForCallouts);                   
                    callout.Name = namePrefix + callout.GetType().Name + index.ToString();
                    // _autoCalloutsVisible is true here, so the shared channel is applied only
                    // when regular callouts are visible as well.
                    if (this._CalloutsVisible && this._autoCalloutsVisible)
                    {
                        this.AnnotationLayerProxy.SetCollisionChannel(callout, "MainChartCollisionChannel");
                    }
                    result.Add(callout);
                }
            }

            // Each of the four listed modes yields exactly one crosshair layer, and any other
            // value adds none. Which lines show is decided per line by the two visibility helpers
            // below.
            switch(this._CrosshairsDisplayMode)
            {
                case CrosshairsDisplayMode.Auto:
                case CrosshairsDisplayMode.Horizontal:
                case CrosshairsDisplayMode.Vertical:
                case CrosshairsDisplayMode.Both:
                    var crosshairLayer = this.CreateCrosshairLayer();

                    this.AnnotationLayerProxy.SetCrosshairThickness(crosshairLayer, this._CrosshairsLineThickness);
                    // Snapping and interpolation are opposites. With SnapToData set to true,
                    // interpolation is turned off, so the crosshair sits on data points rather
                    // than between them.
                    this.AnnotationLayerProxy.SetCrosshairUseInterpolation(crosshairLayer, !this._CrosshairsSnapToData);
                    // Lines that are turned off are Collapsed rather than Hidden.
                    this.AnnotationLayerProxy.SetCrosshairHorizontalLineVisibility(crosshairLayer, this.IsCrosshairHorizontalLineVisible() ? Visibility.Visible : Visibility.Collapsed);
                    this.AnnotationLayerProxy.SetCrosshairHorizontalLineStroke(crosshairLayer, this._CrosshairsLineHorizontalStroke);
                    this.AnnotationLayerProxy.SetCrosshairVerticalLineVisibility(crosshairLayer, this.IsCrosshairVerticalLineVisible() ? Visibility.Visible : Visibility.Collapsed);
                    this.AnnotationLayerProxy.SetCrosshairVerticalLineStroke(crosshairLayer, this._CrosshairsLineVerticalStroke);
                    this.AnnotationLayerProxy.SetCrosshairOnAxesEnabled(crosshairLayer, this._CrosshairsAnnotationEnabled);
                    this.AnnotationLayerProxy.SetCrosshairXAxisBackground(crosshairLayer, this._CrosshairsAnnotationXAxisBackground);
                    this.AnnotationLayerProxy.SetCrosshairXAxisForeground(crosshairLayer, this._CrosshairsAnnotationXAxisTextColor);
                    this.AnnotationLayerProxy.SetCrosshairYAxisBackground(crosshairLayer, this._CrosshairsAnnotationYAxisBackground);
                    this.AnnotationLayerProxy.SetCrosshairYAxisForeground(crosshairLayer, this._CrosshairsAnnotationYAxisTextColor);
                    this.AnnotationLayerProxy.SetCrosshairXAxisPrecision(crosshairLayer, this._CrosshairsAnnotationXAxisPrecision);
                    this.AnnotationLayerProxy.SetCrosshairYAxisPrecision(crosshairLayer, this._CrosshairsAnnotationYAxisPrecision);

                    result.Add(crosshairLayer);
                    break;
            }

            // The final value layer is added regardless of includeSecondaryLayers, with its
            // background, text color and precision copied from the chart-level settings.
            if (this._FinalValueAnnotationsVisible)
            {
                Series finalValueLayer = this.CreateFinalValueLayer();
                this.AnnotationLayerProxy.SetFinalValueBackground(finalValueLayer, this._FinalValueAnnotationsBackground);
                this.AnnotationLayerProxy.SetFinalValueForeground(finalValueLayer, this._FinalValueAnnotationsTextColor);
                this.AnnotationLayerProxy.SetFinalValuePrecision(finalValueLayer, this._FinalValueAnnotationsPrecision);
                result.Add(finalValueLayer);
            }

            if (includeSecondaryLayers)
            {
                // Item, Category and Data each add one tooltip layer. None and Default add no
                // layer and instead set ShowDefaultTooltip on every series that ForAllSeries
                // visits: false for None, true for Default.
                switch (this._ToolTipType)
                {
                    case ToolTipType.Item:
                        Series itemToolTip = this.CreateItemToolTipLayer();
                        result.Add(itemToolTip);
                        break;
                    case ToolTipType.Category:
                        Series categoryToolTip = this.CreateCategoryToolTipLayer();
                        result.Add(categoryToolTip);
                        break;
                    case ToolTipType.Data:
                        Series dataToolTip = this.CreateDataToolTipLayer();
                        result.Add(dataToolTip);
                        break;
                    case ToolTipType.None:
                        this.ForAllSeries(delegate(Series series)
                        {
                            series.ShowDefaultTooltip = false;
                        });
                        break;
                    case ToolTipType.Default:
                        this.ForAllSeries(delegate(Series series)
                        {
                            series.ShowDefaultTooltip = true;
                        });
                        break;
                }
            }

            // One value layer is made per ValueLines entry, and brushes are paired with them by
            // index. With three value lines and two brushes, for example, the third layer gets no
            // brush set and keeps its own default.
            if (this.ValueLines != null && this.ValueLines.Count > 0)
            {
                for (int i = 0; i < this.ValueLines.Count; i++)
                {
                    Series valueLayer = this.CreateValueLayer();
                    this.AnnotationLayerProxy.SetValueMode(valueLayer, ValueLines[i]);
                    // Axis annotation is always switched on for value layers; no chart-level
                    // setting controls it.
                    this.AnnotationLayerProxy.SetValueAxisAnnotationEnabled(valueLayer, true);

                    if (this.ValueLinesBrushes != null && i < this.ValueLinesBrushes.Count)
                    {
                        this.AnnotationLayerProxy.SetBrush(valueLayer, this.ValueLinesBrushes[i]);
                    }

                    result.Add(valueLayer);
                }
            }

            // Layers not named above (crosshair, final value, tooltip and value layers) get the
            // prefix plus their type name with no index. Several value layers therefore end up
            // with identical names.
            foreach (Series item in result)
            {
                if (string.IsNullOrEmpty(item.Name))
                {
                    item.Name = namePrefix + item.GetType().Name;
                } 
            }

            return result;
        }

        /// <summary>
        /// Configures the auto callout layer.
        /// </summary>
        protected virtual void ConfigureAutoCalloutLayer(Series callout, bool useDedicatedLanes)
        {
            // Auto callout behavior and greedy collision mode are turned on unconditionally; only
            // the use of lanes varies with the argument.
            this.AnnotationLayerProxy.SetIsAutoCalloutBehaviorEnabled(callout, true);
            this.AnnotationLayerProxy.SetGreedyCollisionMode(callout, true);
            this.AnnotationLayerProxy.SetUseDedicatedLanes(callout, useDedicatedLanes);
        }

        /// <summary>
        /// Sets the values for all member paths for the specified series.
        /// </summary>
		protected virtual void SetCalloutMemberPaths(Series callout, Series targetSeries, Infragistics.Controls.Charts.DataAdapters.DataSeries dataSeries)
        {
            // A shared callout source takes priority over the target series' source. When
            // _CalloutsItemsSource is null, targetSeries must not be null, or reading its
            // ItemsSource throws.
            callout.ItemsSource = this._CalloutsItemsSource != null ? this._CalloutsItemsSource : targetSeries.ItemsSource;
            // All four member paths are passed through as they stand, null values included.
            this.AnnotationLayerProxy.SetXMemberPath(callout, this._CalloutsXMemberPath);
            this.AnnotationLayerProxy.SetYMemberPath(callout, this._CalloutsYMemberPath);
            this.AnnotationLayerProxy.SetLabelMemberPath(callout, this._CalloutsLabelMemberPath);
            this.AnnotationLayerProxy.SetContentMemberPath(callout, this._CalloutsContentMemberPath);
            // Allowed positions are applied only when set, so a null value leaves the layer's own
            // setting untouched.
            if (this._CalloutsAllowedPositions != null)
            {
                this.AnnotationLayerProxy.SetCalloutsAllowedPositions(callout, this._CalloutsAllowedPositions);
            }
        }

        /// <summary>
        /// Resets the XamDataChart.
        /// </summary>
        protected virtual void ResetChart()
        {
            this.ResetChart(this.DataChart);
        }

        // Resets the axes and clears the series of the given chart.
        private void ResetChart(XamDataChart chart)
        {
            // Axes are reset only for the chart this instance currently owns. Any other chart
            // passed in has only its series cleared.
            if (chart != null && chart == this.DataChart)
            {
                this.ResetAxes();
            }

            // The axis reset above runs before this early return, so a chart with no series still
            // has its axes reset.
            if (chart == null || chart.Series.Count == 0)
            {
                return;
            }

            // Style update handlers are removed from callout annotation layers so those layers
            // stop calling back into this chart. SeriesRemoved is raised for each series visited,
            // while the series are still in the collection.
            this.ForAllSeries(delegate(Series series)
            {
                if (this.IsAnnotationLayer(series) && this.AnnotationLayerProxy.IsCalloutLayer(series))
                {
                    this.AnnotationLayerProxy.RemoveCalloutStyleUpdating(series, this.RaiseCalloutStyleUpdating);            
                }

                if (this.IsAnnotationLayer(series) && this.AnnotationLayerProxy.IsCalloutLayer(series))
                {
                    this.AnnotationLayerProxy.RemoveCalloutRenderStyleUpdating(series, this.RaiseCalloutRenderStyleUpdating);
                }

                this.RaiseSeriesRemoved(series);
            });

            // Each series loses its items source, legend and axes before the collection is
            // cleared, so a removed series keeps no link to the data or to the chart's axes.
            foreach (Series series in chart.Series)
            {
                this.ResetSeries(series);
            }

            // Clearing comes last so that the handler removal and the reset loop above can still
            // reach every series.
            chart.Series.Clear();
        }

        /// <summary>
        /// Resets the Series.
        /// </summary>
        protected virtual void ResetSeries(Series series)
        {
            // Setting ItemsSource to null detaches the series from its data, and ClearAxes drops
            // its axis references.
            series.ItemsSource = null;
            series.Legend = null;
            series.ClearAxes();
        }

        // Tells the XamDataChart to repopulate its SeriesCollection when the DataAdapter's SeriesCollection has been modified.
        private void OnDataSeriesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Change notifications that arrive before the inner chart exists are ignored, since
            // there is nothing to repopulate yet.
            if (this.DataChart == null)
            {
                return;
            }

            // While IsRepopulatingSeries is true, further collection changes return early. A burst
            // of adapter changes therefore leads to no more than the work already queued.
            if(this.IsRepopulatingSeries)
            {
                return;
            }

            // The flag is handed to QueueWork by reference together with the repopulation
            // delegate.
            this.QueueWork(this.DoRepopulateSeriesFromDataAdapter, ref this.IsRepopulatingSeries);
        }

        /// <summary>
        /// Repopulates the Series from the data adapter.
        /// </summary>
        protected void DoRepopulateSeriesFromDataAdapter()
        {
            // This parameterless wrapper is the delegate that OnDataSeriesChanged queues.
            this.RepopulateSeriesFromDataAdapter();
        }

        #region PaletteHelpers
        /// <summary>
        /// Returns the brush for the given index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Brush GetBrushByIndex(int index)
        {
            // ArrayUtil.GetModulus maps the index into the list, cycling through it. With ten
            // brushes, for example, index 12 picks the brush at position 2, so any number of
            // series gets a brush.
            return Infragistics.ArrayUtil.GetModulus(this.ActualBrushes, index);
        }

        /// <summary>
        /// Returns the outline for the given index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Brush GetOutlineByIndex(int index)
        {
            return Infragistics.ArrayUtil.GetModulus(this.ActualOutlines, index);
        }

        /// <summary>
        /// Returns the marker brushes for the given index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Brush GetMarkerBrushByIndex(int index)
        {
            return Infragistics.ArrayUtil.GetModulus(this.MarkerBrushes, index);
        }

        /// <summary>
        /// Returns the marker outline for the given index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Brush GetMarkerOutlineByIndex(int index)
        {
            return Infragistics.ArrayUtil.GetModulus(this.MarkerOutlines, index);
        }

        /// <summary>
        /// Returns the brush color for the given index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Color GetPaletteColor(int index)
        {
            Color result;

            // A null or empty ActualBrushes falls back to the built-in colors at the same cycled
            // index.
            if(this.ActualBrushes == null || this.ActualBrushes.Count == 0)
            {              
                result = Infragistics.ArrayUtil.GetModulus(this.DefaultPaletteColors, index);
            }
            else
            {
                var brush = Infragistics.ArrayUtil.GetModulus(this.ActualBrushes, index);
                // A null entry also falls back to the default color. For example, with three
                // brushes where position 1 is null, index 4 cycles to 1, finds null and returns
                // the default color at index 4.
                if (brush == null)
                {                                                 
                    result = Infragistics.ArrayUtil.GetModulus(this.DefaultPaletteColors, index);
                }
                else
                {
                    // A non-null brush is turned into a single color by ColorUtil.FromBrush.
                    result = Infragistics.ColorUtil.FromBrush(brush);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the palette of colors based on the lastColor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected ObservableCollection<Color> GetPaletteColors(Color lastColor)
        {
            // This is a two-stop ramp: first lastColor lightened with a factor of .5, then
            // lastColor itself, so the ramp ends on the given color.
            return new ObservableCollection<Color>()
            {
                Infragistics.ColorUtil.GetLightened(lastColor, .5),
                lastColor
            };
        }

        /// <summary>
        /// Returns the palette of brushes based on the lastColor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected BrushCollection GetPaletteBrushes(Color lastColor)
        {
            // The brushes are built from the same two colors, in the same order, as
            // GetPaletteColors.
            return Infragistics.BrushCollectionUtil.From(this.GetPaletteColors(lastColor));
        }

        /// <summary>
        /// Returns the default palette colors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected List<Color> DefaultPaletteColors
        {
            get
            {
                // The list is built once and cached. Every call returns the same instance, so a
                // change made to it by a caller affects all later fallback lookups.
                if (this._defaultPaletteColors != null)
                {
                    return this._defaultPaletteColors;
                }

                // Ten colors are added in a fixed order, and GetPaletteColor cycles through them
                // by index when no brush is available.
                this._defaultPaletteColors = new List<Color>();
                this._defaultPaletteColors.Add(Infragistics.ColorUtil.FromString("#8BDC5C"));
                this._defaultPaletteColors.Add(Infragistics.ColorUtil.FromString("#8961A9"));
                this._defaultPaletteColors.Add(Infragistics.ColorUtil.FromString("#6DB1FF"));
                this._defaultPaletteColors.Add(Infragistics.ColorUtil.FromString("#82E9D9"));
                this._defaultPaletteColors.Add(Infragistics.ColorUtil.FromString("#EA3C63"));
                this._defaultPaletteColors.Add(Infragistics.ColorUtil.FromString("#735656"));
                this._defaultPaletteColors.Add(Infragistics.ColorUtil.FromString("#F8CE4F"));
                this._defaultPaletteColors.Add(Infragistics.ColorUtil.FromString("#A8A8B7"));
                this._defaultPaletteColors.Add(Infragistics.ColorUtil.FromString("#E051A9"));
                this._defaultPaletteColors.Add(Infragistics.ColorUtil.FromString("#FF903B"));

                return this._defaultPaletteColors;
            }
        }
        #endregion

        /// <summary>
        /// Determines whether dedicated lanes should be used for callouts.
        /// </summary>
        protected virtual bool ShouldUseDedicatedLanesForCallouts
        {
            get
            {
                // The base value is false. A derived chart can override it to have the auto
                // callout layer use dedicated lanes.
                return false;
            }
        }

        /// <summary>
        /// Exports the visual data for DomainChart
        /// </summary>
        /// <returns>DomainChart's visual data as ChartVisualData object </returns>

        [TSSuppressWidgetMember]
        public virtual ChartVisualData ExportVisualData()
        {
            // Without an inner chart there is nothing to export, so null is returned rather than
            // an empty ChartVisualData.
            if (this.DataChart == null)
            {
                return null;
            }
            else
            {
                return this.DataChart.ExportVisualData();
            }
        }

        /// <summary>
        /// Writes a diagnostic message in debug builds.
        /// </summary>
        [Conditional("DEBUG")]
        internal virtual void Log(string source, string message)
        {
        }

        /// <summary>
        /// Writes a diagnostic message about a series in debug builds.
        /// </summary>
        [Conditional("DEBUG")]
        internal virtual void Log(string source, string message, Series series)
        {
        }


        /// <summary>
        /// Gets the appropriate marker type from DataSeriesMarker type
        /// </summary>
        /// <param name="markerType">the data series marker</param>
        /// <returns>Marker Type</returns>

        internal protected MarkerType GetMarkerType(DataSeriesMarker markerType)
        {
            // Each listed DataSeriesMarker value maps to the MarkerType of the same name. Any
            // value not matched by these checks falls through to Automatic.
            if (markerType == DataSeriesMarker.Circle)
            {
                return MarkerType.Circle;
            }
            else if (markerType == DataSeriesMarker.Hidden)
            {
                return MarkerType.Hidden;
            }
            else if (markerType == DataSeriesMarker.Diamond)
            {
                return MarkerType.Diamond;
            }
            else if (markerType == DataSeriesMarker.Hexagon)
            {
                return MarkerType.Hexagon;
            }
            else if (markerType == DataSeriesMarker.Hexagram)
            {
                return MarkerType.Hexagram;
            }
            else if (markerType == DataSeriesMarker.None)
            {
                return MarkerType.None;
            }
            else if (markerType == DataSeriesMarker.Pentagon)
            {
                return MarkerType.Pentagon;
            }
            else if (markerType == DataSeriesMarker.Pentagram)
            {
                return MarkerType.Pentagram;
            }
            else if (markerType == DataSeriesMarker.Pyramid)
            {
                return MarkerType.Pyramid;
            }
            else if (markerType == DataSeriesMarker.Square)
            {
                return MarkerType.Square;
            }
            else if (markerType == DataSeriesMarker.Tetragram)
            {
                return MarkerType.Tetragram;
            }
            else if (markerType == DataSeriesMarker.Triangle)
            {
                return MarkerType.Triangle;
            }
            else if (markerType == DataSeriesMarker.Unset)
            {
                return MarkerType.Unset;
            }
            else
            {
                return MarkerType.Automatic;
            }
        }

        #region IDataLegendTarget

        /// <summary>
        /// The explicit interface member only forwards, so derived charts customize attachment by
        /// overriding AttachDataLegendOverride.
        /// </summary>
        void IDataLegendTarget.AttachDataLegend(IDataLegend legend)
        {
            AttachDataLegendOverride(legend);
        }

        /// <summary>
        /// Specifies what should happen when data legend is attached to chart
        /// </summary>
        /// <param name="legend"></param>
        protected virtual void AttachDataLegendOverride(IDataLegend legend)
        {
            // The legend is stored even when DataChart is null. While _isLegendAttached is true, a
            // further attach only replaces the stored legend and does not call DataChart again.
            this._attachedLegend = legend;
            if (this.DataChart != null && !this._isLegendAttached)
            {
                this._isLegendAttached = true;
                ((IDataLegendTarget)this.DataChart).AttachDataLegend(legend);
            }
        }

        void IDataLegendTarget.DetachDataLegend(IDataLegend legend)
        {
            DetachDataLegendOverride(legend);
        }

        /// <summary>
        /// Specifies what should happen when data legend is detached from chart
        /// </summary>
        /// <param name="legend"></param>
        protected virtual void DetachDataLegendOverride(IDataLegend legend)
        {
            // The attached flag is cleared only when DataChart exists, but the stored legend is
            // cleared in every case.
            if (this.DataChart != null)
            {
                this._isLegendAttached = false;
                ((IDataLegendTarget)this.DataChart).DetachDataLegend(legend);
            }

            this._attachedLegend = null;
        }

        IDataLegendSeries[] IDataLegendTarget.GetDataLegendSeries()
        {
            return GetDataLegendSeriesOverride();
        }

        /// <summary>
        /// Specifies what should happen when data legend series should be retrieved from chart
        /// </summary>
        /// <returns>Data legend series</returns>
        protected virtual IDataLegendSeries[] GetDataLegendSeriesOverride()
        {
            // With no inner chart, an empty array is returned instead of null, so callers can
            // iterate the result directly.
            if (this.DataChart != null)
            {
                return ((IDataLegendTarget)this.DataChart).GetDataLegendSeries();
            }
            else return new IDataLegendSeries[0];
        }

        #endregion

        #region Zooming

        /// <summary>
        /// Method for zooming in the chart by a specified ratio.
        /// </summary>
        /// <param name="percentage">A double representing the percentage to zoom in by.</param>
        public void ZoomIn([SwiftMutableParameter] double percentage)
        {
            // Zooming is passed straight to DataChart, and does nothing until an inner chart
            // exists.
            if (this.DataChart != null)
            {
                DataChart.ZoomIn(percentage);
            }
        }

        /// <summary>
        /// Method for zooming out the chart by a specified ratio.
        /// </summary>
        /// <param name="percentage">A double representing the percentage to zoom out by.</param>
        public void ZoomOut(double percentage)
        {
            if (this.DataChart != null)
            {
                DataChart.ZoomOut(percentage);
            }
        }

        /// <summary>
        /// Method for resetting a zoomed chart to view its entire contents.
        /// </summary>
        public void ResetZoom()
        {
            if (this.DataChart != null)
            {
                DataChart.ResetZoom();
            }
        }
        #endregion             

        #region IToolbarTarget

        /// <summary>
        /// The base value is false, so unless a derived chart overrides it,
        /// GetDesiredToolbarActions returns null and OnToolCommandExecuting reports every command
        /// as handled.
        /// </summary>
        internal virtual bool IsToolbarProviderLoaded
        {
            get
            {
                return false;
            }
        }

        internal IDomainChartToolbarProvider DomainChartToolbarProvider
        {
            get
            {
                // The provider is resolved once through DVContainer and cached. The lambda
                // supplies a message stating that the toolbar module is not loaded.
                if (this._domainChartToolbarProvider == null)
                {
                    this._domainChartToolbarProvider = (IDomainChartToolbarProvider)DVContainer.Instance.CreateInstance(typeof(IDomainChartToolbarProvider),
                        () =>
                        {
                            return "Domain chart toolbar module is not loaded.";
                        });

                    // The command change callback is wired only when the provider is created, so
                    // it is not wired twice.
                    this._domainChartToolbarProvider.CommandChanged = OnToolbarActionValueChanged;
                }

                return this._domainChartToolbarProvider;
            }
        }
        private void OnToolbarActionValueChanged(ToolCommandStateChanged state)
        {
            // Each state change is passed to every registered listener, in registration order,
            // with the command id, state type and state value.
            foreach (ICommandStateChangedListener commandListener in this._commandListeners)
            {
                commandListener.OnCommandStateChanged(state.CommandId, state.StateType, state.State);
            }
        }

        /// <summary>
        /// Returns desired toolbar actions for chart
        /// </summary>
        /// <returns></returns>
        [BlazorSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        [DartSuppressWidgetMember]
        public virtual ToolActionInfo[] GetDesiredToolbarActions()
        {
            // When the provider is not loaded, null is returned before DataChart is consulted.
            if (!this.IsToolbarProviderLoaded)
            {
                return null;
            }

            if (this.DataChart != null)
            {
                // The inner chart's own actions are collected first and handed to the provider
                // together with this chart to build the final action list.
                var baseActions = ((IToolbarTarget)this.DataChart).GetDesiredToolbarActions();

                return this.DomainChartToolbarProvider.GetDesiredToolbarActions(this, baseActions);
            }

            return null;
        }

        /// <summary>
        /// Called when a tool command is executed
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        [BlazorSuppressWidgetMember]
        [TSSuppressWidgetMember]
        public virtual ToolCommandExecutionState OnToolCommandExecuting(ToolCommand command)
        {
            if (!this.IsToolbarProviderLoaded)
            {
                // Without a loaded provider, the command is reported as handled and nothing else
                // is done.
                return ToolCommandExecutionState.CommandHandled;
            }

            return this.DomainChartToolbarProvider.OnToolCommandExecuting(this, command);
        }

        [TSSuppressWidgetMember]
        [BlazorSuppressWidgetMember]
        public System.Action<ToolCommand> CommandCompleted { get; set; }   

        /// <summary>
        /// Gets or sets the callback that invalidates the toolbar actions.
        /// </summary>
        [TSSuppressWidgetMember]
        [BlazorSuppressWidgetMember]
        public System.Action InvalidateActions { get; set; }           

        private void InvalidateToolbarActions()
        {
            // The callback is optional, so nothing happens when no one has set it.
            if (this.InvalidateActions != null)
                this.InvalidateActions();
        }

        [BlazorSuppressWidgetMember]
        public void AddCommandAvailabilityListener(ICommandAvailabilityListener listener)
        {
        }

        [BlazorSuppressWidgetMember]
        public void RemoveCommandAvailabilityListener(ICommandAvailabilityListener listener)
        {
        }

        [BlazorSuppressWidgetMember]
        public void AddCommandStateChangedListener(ICommandStateChangedListener listener)
        {
            // Duplicate registrations are ignored, so each listener is notified at most once per
            // state change.
            if (!this._commandListeners.Contains(listener))
            {
                this._commandListeners.Add(listener);
            }
        }
        [BlazorSuppressWidgetMember]
        public void RemoveCommandStateChangedListener(ICommandStateChangedListener listener)
        {
            // Removing a listener that was never added does nothing.
            if (this._commandListeners.Contains(listener))
            {
                this._commandListeners.Remove(listener);
            }
        }

        #endregion

        #region DataToolTip
        /// <summary>
        /// Gets or sets the way tooltips should merged when type is Data
        /// </summary>
        [WidgetDefaultString("auto")]
        public DataToolTipLayerGroupingMode DataToolTipGroupingMode
        {
            get
            {
                return this._dataToolTipGroupingMode;
            }
            set
            {
                // Each setter stores the new value first and raises OnPropertyUpdated only when it
                // differs from the old value, so assigning the current value is silent.
                DataToolTipLayerGroupingMode oldValue = this._dataToolTipGroupingMode;
                this._dataToolTipGroupingMode = value;
                if (oldValue != this._dataToolTipGroupingMode)
                {
                    this.OnPropertyUpdated(DataToolTipGroupingModePropertyName, oldValue, this._dataToolTipGroupingMode);
                }
            }
        }

        /// <summary>
        /// Gets or sets the global DataToolTip horizontal offset from its default position.
        /// </summary>
        public double DataToolTipPositionOffsetX
        {
            get
            {
                return this._dataToolTipPositionOffsetX;
            }
            set
            {
                double oldValue = this._dataToolTipPositionOffsetX;
                this._dataToolTipPositionOffsetX = value;
                // Doubles are compared with !=, and NaN never equals itself, so assigning NaN
                // again still raises an update.
                if (oldValue != this._dataToolTipPositionOffsetX)
                {
                    this.OnPropertyUpdated(DataToolTipPositionOffsetXPropertyName, oldValue, this._dataToolTipPositionOffsetX);
                }
            }
        }

        /// <summary>
        /// Gets or sets the global DataToolTip vertical offset from its default position.
        /// </summary>
        public double DataToolTipPositionOffsetY
        {
            get
            {
                return this._dataToolTipPositionOffsetY;
            }
            set
            {
                double oldValue = this._dataToolTipPositionOffsetY;
                this._dataToolTipPositionOffsetY = value;
                if (oldValue != this._dataToolTipPositionOffsetY)
                {
                    this.OnPropertyUpdated(DataToolTipPositionOffsetYPropertyName, oldValue, this._dataToolTipPositionOffsetY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the DataToolTip default horizontal offset from the cursor position.
        /// </summary>
        [WidgetDefaultNumber(10)]
        public double DataToolTipDefaultPositionOffsetX
        {
            get
            {
                return this._dataToolTipDefaultPositionOffsetX;
            }
            set
            {
                double oldValue = this._dataToolTipDefaultPositionOffsetX;
                this._dataToolTipDefaultPositionOffsetX = value;
                if (oldValue != this._dataToolTipDefaultPositionOffsetX)
                {
                    this.OnPropertyUpdated(DataToolTipDefaultPositionOffsetXPropertyName, oldValue, this._dataToolTipDefaultPositionOffsetX);
                }
            }
        }

        /// <summary>
        /// Gets or sets the DataToolTip default vertical offset from the cursor position.
        /// </summary>
        [WidgetDefaultNumber(10)]
        public double DataToolTipDefaultPositionOffsetY
        {
            get
            {
                return this._dataToolTipDefaultPositionOffsetY;
            }
            set
            {
                double oldValue = this._dataToolTipDefaultPositionOffsetY;
                this._dataToolTipDefaultPositionOffsetY = value;
                if (oldValue != this._dataToolTipDefaultPositionOffsetY)
                {
                    this.OnPropertyUpdated(DataToolTipDefaultPositionOffsetYPropertyName, oldValue, this._dataToolTipDefaultPositionOffsetY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the DataToolTip horizontal positioning anchor mode
        /// </summary>
        [WidgetDefaultString("auto")]
        public DataTooltipGroupedPositionX DataToolTipGroupedPositionModeX
        {
            get
            {
                return _dataToolTipGroupedPositionX;
            }
            set
            {
                DataTooltipGroupedPositionX old = this._dataToolTipGroupedPositionX;
                this._dataToolTipGroupedPositionX = value;
                if (old != this._dataToolTipGroupedPositionX)
                {
                    this.OnPropertyUpdated(DataToolTipGroupedPositionModeXPropertyName, old, this._dataToolTipGroupedPositionX);
                }
            }
        }

        /// <summary>
        /// Gets or sets the DataToolTip vertical positioning anchor mode
        /// </summary>
        [WidgetDefaultString("auto")]
        public DataTooltipGroupedPositionY DataToolTipGroupedPositionModeY
        {
            get
            {
                return this._dataToolTipGroupedPositionY;
            }
            set
            {
                DataTooltipGroupedPositionY old = this._dataToolTipGroupedPositionY;
                this._dataToolTipGroupedPositionY = value;
                if (old != this._dataToolTipGroupedPositionY)
                {
                    this.OnPropertyUpdated(DataToolTipGroupedPositionModeYPropertyName, old, this._dataToolTipGroupedPositionY);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the DataToolTip should update when Series data changes.
        /// </summary>
        [WidgetDefaultBoolean(true)]
        public bool DataToolTipShouldUpdateWhenSeriesDataChanges
        {
            get
            {
                return this._dataToolTipShouldUpdateWhenSeriesDataChanges;
            }
            set
            {
                bool oldValue = this._dataToolTipShouldUpdateWhenSeriesDataChanges;
                this._dataToolTipShouldUpdateWhenSeriesDataChanges = value;
                if (oldValue != this._dataToolTipShouldUpdateWhenSeriesDataChanges)
                {
                    this.OnPropertyUpdated(DataToolTipShouldUpdateWhenSeriesDataChangesPropertyName, oldValue, this._dataToolTipShouldUpdateWhenSeriesDataChanges);
                }
            }
        }

        /// <summary>
        /// Gets or sets the names of series which tooltip contents should be displayed.
        /// If set tooltips of other series are automatically excluded.
        /// </summary>
        [TypeConverter(typeof(Infragistics.Controls.StringArrayConverter))]
        public string[] DataToolTipIncludedSeries
        {
            get
            {
                return _dataToolTipIncludedSeries;
            }
            set
            {
                string[] old = this._dataToolTipIncludedSeries;
                this._dataToolTipIncludedSeries = value;
                // Arrays are compared by reference. A new array with the same contents still
                // raises an update, while changing elements of the current array raises nothing.
                if (old != this._dataToolTipIncludedSeries)
                {
                    OnPropertyUpdated(DataToolTipIncludedSeriesPropertyName, old, this._dataToolTipIncludedSeries);
                }
            }
        }

        /// <summary>
        /// Gets or sets the names of series which tooltip contents should be excluded.
        /// </summary>
        [TypeConverter(typeof(Infragistics.Controls.StringArrayConverter))]
        public string[] DataToolTipExcludedSeries
        {
            get
            {
                return _dataToolTipExcludedSeries;
            }
            set
            {
                string[] old = this._dataToolTipExcludedSeries;
                this._dataToolTipExcludedSeries = value;
                if (old != this._dataToolTipExcludedSeries)
                {
                    OnPropertyUpdated(DataToolTipExcludedSeriesPropertyName, old, this._dataToolTipExcludedSeries);
                }
            }
        }

        /// <summary>
        /// Gets or sets the list of members that should appear in tooltip content.
        /// </summary>
        [TypeConverter(typeof(Infragistics.Controls.StringArrayConverter))]
        public string[] DataToolTipIncludedColumns
        {
            get
            {
                return _dataToolTipIncludedColumns;
            }
            set
            {
                string[] old = this._dataToolTipIncludedColumns;
                this._dataToolTipIncludedColumns = value;
                if (old != this._dataToolTipIncludedColumns)
                {
                    OnPropertyUpdated(DataToolTipIncludedColumnsPropertyName, old, this._dataToolTipIncludedColumns);
                }
            }
        }

        /// <summary>
        /// Gets or sets the list of series members whoose index/name should not be shown as part of tooltip.
        /// </summary>
        [TypeConverter(typeof(Infragistics.Controls.StringArrayConverter))]
        public string[] DataToolTipExcludedColumns
        {
            get
            {
                return _dataToolTipExcludedColumns;
            }
            set
            {
                string[] old = this._dataToolTipExcludedColumns;
                this._dataToolTipExcludedColumns = value;
                if (old != this._dataToolTipExcludedColumns)
                {
                    OnPropertyUpdated(DataToolTipExcludedColumnsPropertyName, old, this._dataToolTipExcludedColumns);
                }
            }
        }
        #endregion
    }
}
