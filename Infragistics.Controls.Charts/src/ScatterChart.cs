/*
 * Configures a Cartesian chart for scatter data. It lists the series kinds and data rules it
 * supports, maps the ChartType setting to a series kind, and adds the X and Y axes to the data
 * chart during initialization. Scatter polygon series get marker settings and default to no
 * marker. Changing ChartType raises an update that makes the chart re-create its series through
 * RepopulateSeriesFromDataAdapter, so a new type takes effect on existing data.
 */
using Infragistics.Controls.Charts.DataAdapters;
using Infragistics.Serialization;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Charts.DataAdapters.Rules;
using System.Runtime.CompilerServices;namespace Infragistics.Controls.Charts
{
	[WpfWidgetAttribute("XamScatterChart")]
	[WidgetElementAttribute()]
	[XamWidgetAttribute("ScatterChartView")]
	[XamWrapperWidgetAttribute("XamScatterChart")]
	[XamWrapperAttribute()]
	[WidgetDependencyPropertyAttribute()]

	internal class ScatterChart : CartesianChart
	{	
		/// <summary>
		/// Identifies the <see cref="ChartType"/> property.
		/// </summary>
		private const string ChartTypePropertyName = "ChartType";
		
		private ScatterChartType _ChartType;

		/// <summary>
		/// Wraps this instance in a XamScatterChart and calls OnImplementation_PropertyChanged with
		/// an empty name before handing the wrapper back.
		/// </summary>
		internal override XamDomainChart CreateExternalObject()
		{
			var xamScatterChart = new XamScatterChart(this);
			xamScatterChart.OnImplementation_PropertyChanged(string.Empty);
			return xamScatterChart;
		}
		/// <summary>
		/// Initializes a new instance of the ScatterChart class.
		/// </summary>
		public ScatterChart() : base() 
		{
		}

		/// <summary>
		/// A new list is built on every read, so changes a caller makes to the returned list do not
		/// carry over to the next read. The data rules below work the same way.
		/// </summary>
		protected override List<DataSeriesType> SupportedDataSeries
		{
			get
			{
				return new List<DataSeriesType>
				{
					DataSeriesType.Point,
					DataSeriesType.Line,
					DataSeriesType.Spline,
					DataSeriesType.Bubble,
					DataSeriesType.HighDensity,
					DataSeriesType.Area,
					DataSeriesType.Contour
				};
			}
		}

		protected override List<IDataSeriesAdapterRule> SupportedDataRules
		{
			get
			{
				return new List<IDataSeriesAdapterRule>
				{
					new ScatterDataRule(),
					new SubCollectionsRule()
				};
			}
		}

		/// <summary>
		/// Default defers to the kind suggested by the data series. Every other listed value maps
		/// to the series kind of the same name, so Bubble yields DataSeriesType.Bubble whatever
		/// ds.SuggestedSeries is. Any unlisted value falls back to Point.
		/// </summary>
		protected override DataSeriesType GetSeriesType(DataSeries ds)
		{
			if (ChartType == ScatterChartType.Default)
				return ds.SuggestedSeries;
			if (ChartType == ScatterChartType.Point)
				return DataSeriesType.Point;
			if (ChartType == ScatterChartType.Line)
				return DataSeriesType.Line;
			if (ChartType == ScatterChartType.Spline)
				return DataSeriesType.Spline;
			if (ChartType == ScatterChartType.Bubble)
				return DataSeriesType.Bubble;
			if (ChartType == ScatterChartType.HighDensity)
				return DataSeriesType.HighDensity;
			if (ChartType == ScatterChartType.Area)
				return DataSeriesType.Area;
			if (ChartType == ScatterChartType.Contour)
				return DataSeriesType.Contour;
			return DataSeriesType.Point;
		}

		protected override Series CreateSeries(DataSeries ds, DataSeriesType resolvedSeries)
		{
			return base.CreateSeries(ds, resolvedSeries);
		}

		/// <summary>
		/// The axes are added through this.DataChart rather than the dataChart parameter, so
		/// DataChart must be non-null once base initialization returns.
		/// </summary>
		protected override void InitializeChart(XamDataChart dataChart)
		{
			base.InitializeChart(dataChart);

			this.DataChart.Axes.Add(this.XAxis);
			this.DataChart.Axes.Add(this.YAxis);
		}

		protected override void ApplyMarkers(Series series, int index)
		{
			base.ApplyMarkers(series, index);

			ScatterPolygonSeries polySeries = series as ScatterPolygonSeries;
			if (polySeries != null)
			{
				polySeries.MarkerCollisionAvoidance = MarkerCollision;
				polySeries.MarkerType = this.ResolveMarkerType(series, index);
			}
		}

		/// <summary>
		/// A series that is both scatter and polygon defaults to no marker. A null series, or any
		/// other series, falls through to the base rule.
		/// </summary>
		protected override MarkerType ResolveDefaultMarkerType(Series series)
		{
			if (series != null && series.IsScatter && series.IsPolygon)
			{
				return MarkerType.None;
			}
			return base.ResolveDefaultMarkerType(series);
		}

        /// <summary>
        /// The base handling runs first for every property. A ChartType change additionally
        /// rebuilds the series.
        /// </summary>
        protected override void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            base.OnPropertyUpdated(propertyName, oldValue, newValue);

			if (propertyName == ScatterChart.ChartTypePropertyName)
			{
				this.RepopulateSeriesFromDataAdapter();
			}
		}

		public override DomainType DomainType { get { return DomainType.Scatter; } }

		public ScatterChartType ChartType
		{
			get
			{
				return _ChartType;
			}
			set
			{
				if (value != _ChartType)
				{
					ScatterChartType oldValue = this.ChartType;
					_ChartType = value;
					this.OnPropertyUpdated(ScatterChart.ChartTypePropertyName, oldValue, this.ChartType);
				}
			}
			}
		protected override void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(propertyName, oldValue, newValue);
		}
		protected override void PropertyUpdatedOverridePlatform(string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverridePlatform(propertyName, oldValue, newValue);
		}
	}
}
