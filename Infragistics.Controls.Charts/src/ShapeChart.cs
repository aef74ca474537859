/*
 * Builds a Cartesian chart for shape data. It works like ScatterChart but adds Polygon and
 * Polyline series kinds, which are created as ScatterPolygonSeries and ScatterPolylineSeries on
 * the chart's shared XAxis and YAxis. It keeps one cached list of data rules and gives the data
 * adapter a localizer backed by an SRProvider. Changing ChartType rebuilds the series through
 * RepopulateSeriesFromDataAdapter.
 */
using Infragistics.Controls.Charts.DataAdapters;
using Infragistics.Serialization;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Charts.DataAdapters.Rules;
using Infragistics.SpecializedCharts.Core.DataAdapters;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	[WpfWidgetAttribute("XamShapeChart")]
	[WidgetElementAttribute()]
	[XamWidgetAttribute("ShapeChartView")]
	[XamWrapperWidgetAttribute("XamShapeChart")]
	[XamWrapperAttribute()]
	[WidgetDependencyPropertyAttribute()]

	internal class ShapeChart : CartesianChart
	{
		/// <summary>
		/// Cache behind SupportedDataRules. It stays null until the first read.
		/// </summary>
		private List<IDataSeriesAdapterRule> dataRules;

		/// <summary>
		/// Identifies the <see cref="ChartType"/> property.
		/// </summary>
		private const string ChartTypePropertyName = "ChartType";
		
		private ShapeChartType _ChartType;
		internal override XamDomainChart CreateExternalObject()
		{
			var xamShapeChart = new XamShapeChart(this);
			xamShapeChart.OnImplementation_PropertyChanged(string.Empty);
			return xamShapeChart;
		}
		/// <summary>
		/// Initializes a new instance of the ShapeChart class.
		/// </summary>
		public ShapeChart() : base() 
		{
			// Runs before any series is created or InitializeChart is called, and both of those
			// read XAxis and YAxis.
			this.EnsureAxesInitialized();
			this.SRP = new Infragistics.SRProvider();
			
			// The lambda captures this, not the current provider, so it reads SRP each time it is
			// invoked. Assigning a different SRP later changes which provider answers.
			this.DataAdapter.Localizer = (s) => { return SRP.GetString(s); };
		}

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
					DataSeriesType.Contour,
					DataSeriesType.Polygon,
					DataSeriesType.Polyline
				};
			}
		}

		/// <summary>
		/// The first read creates three rules in a fixed order (break-even, shape,
		/// sub-collections). Later reads return that same list object, so changes made to it
		/// persist.
		/// </summary>
		protected override List<IDataSeriesAdapterRule> SupportedDataRules
		{
			get
			{
				if (this.dataRules == null)
				{
					this.dataRules = new List<IDataSeriesAdapterRule>
					{
						new BreakEvenDataRule(),
						new ShapeDataRule(),
						new SubCollectionsRule()
					};
				}
				return this.dataRules;
			}
		}

		[TSClientNameAttribute("XSRP")]
		private Infragistics.SRProvider SRP
		{
			get;
			set;
		}


		/// <summary>
		/// Polygon and Polyline add to the scatter mapping. For example, Polyline yields
		/// DataSeriesType.Polyline, Default uses ds.SuggestedSeries, and an unlisted value falls
		/// back to Point.
		/// </summary>
		protected override DataSeriesType GetSeriesType(DataSeries ds)
		{
			if (ChartType == ShapeChartType.Default)
				return ds.SuggestedSeries;
			if (ChartType == ShapeChartType.Point)
				return DataSeriesType.Point;
			if (ChartType == ShapeChartType.Line)
				return DataSeriesType.Line;
			if (ChartType == ShapeChartType.Spline)
				return DataSeriesType.Spline;
			if (ChartType == ShapeChartType.Bubble)
				return DataSeriesType.Bubble;
			if (ChartType == ShapeChartType.HighDensity)
				return DataSeriesType.HighDensity;
			if (ChartType == ShapeChartType.Area)
				return DataSeriesType.Area;
			if (ChartType == ShapeChartType.Contour)
				return DataSeriesType.Contour;
			if (ChartType == ShapeChartType.Polygon)
				return DataSeriesType.Polygon;
			if (ChartType == ShapeChartType.Polyline)
				return DataSeriesType.Polyline;
			
			return DataSeriesType.Point;
		}

		/// <summary>
		/// Only Polygon and Polyline are built here. Every other kind, including those from
		/// Default, is built by the base class.
		/// </summary>
		protected override Series CreateSeries(DataSeries ds, DataSeriesType resolvedSeries)
		{
			Series series = null;
			if (resolvedSeries == DataSeriesType.Polygon)
			{
				series = this.CreateScatterPolygonSeries(ds, resolvedSeries);
			}
			else if (resolvedSeries == DataSeriesType.Polyline)
			{
				series = this.CreateScatterPolylineSeries(ds, resolvedSeries);
			}
			else
			{
				series = base.CreateSeries(ds, resolvedSeries);
			}
			return series;
		}

		/// <summary>
		/// The shape member path comes from the data series' Shape intent. The polyline builder
		/// below differs only in the series class it creates.
		/// </summary>
		private Series CreateScatterPolygonSeries(DataSeries ds, DataSeriesType resolvedSeries)
		{
			return new ScatterPolygonSeries
			{ 
				ShapeMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Shape),
				XAxis = this.XAxis,
				YAxis = this.YAxis
			};
		}

		private Series CreateScatterPolylineSeries(DataSeries ds, DataSeriesType resolvedSeries)
		{
			return new ScatterPolylineSeries
			{
				ShapeMemberPath = ds.GetMemberPathFor(DataSeriesIntent.Shape),
				XAxis = this.XAxis,
				YAxis = this.YAxis
			};
		}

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

		protected override MarkerType ResolveDefaultMarkerType(Series series)
		{
			if (series != null && series.IsScatter && series.IsPolygon)
			{
				return MarkerType.None;
			}
			return base.ResolveDefaultMarkerType(series);
		}

        /// <summary>
        /// Base handling runs first for every property. A ChartType change then rebuilds the series
        /// so GetSeriesType can yield the new kind.
        /// </summary>
        protected override void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            base.OnPropertyUpdated(propertyName, oldValue, newValue);

			if (propertyName == ShapeChart.ChartTypePropertyName)
			{
				this.RepopulateSeriesFromDataAdapter();
			}
		}

		public override DomainType DomainType { get { return DomainType.Shape; } }

		public ShapeChartType ChartType
		{
			get
			{
				return _ChartType;
			}
			set
			{
				if (value != _ChartType)
				{
					ShapeChartType oldValue = this.ChartType;
					_ChartType = value;
					this.OnPropertyUpdated(ShapeChart.ChartTypePropertyName, oldValue, this.ChartType);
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
