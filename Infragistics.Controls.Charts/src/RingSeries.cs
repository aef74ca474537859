/*
 * The flat, single-level form of the ring series: it owns one Ring holding one ArcItem that is fed
 * directly from ItemsSource. PrepareData refreshes that arc item's slices and asks the chart to
 * rebuild and redraw, and AnalyzeRings offers the ring only while it has slices. Property changes
 * go straight to the arc item or to every pooled Arc, and each change ends by preparing and
 * rendering the ring again. RingCollection keeps this ring's arcs across rebuilds because
 * ClearContent is false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a series that draws data in a donut chart.
	/// </summary>
	public class RingSeries : RingSeriesBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RingSeries"/> class.
		/// </summary>
		public RingSeries()
		{
            // ClearContent is false, so removing this ring from a RingCollection or clearing the
            // collection keeps its control and arcs, and each AnalyzeRings call can offer the same
            // ring again.
            Ring = new Ring { RingSeries = this, ClearContent = false };
            // The single arc item is seeded with the property values current at construction;
            // later changes reach it only through PropertyUpdatedOverride.
            var arc = new ArcItem { StartAngle = StartAngle, Ring = this.Ring, ValueMemberPath = this.ValueMemberPath,
                                    OthersCategoryType = this.OthersCategoryType, OthersCategoryThreshold = this.OthersCategoryThreshold };
            Ring.ArcItems.Add(arc);
			DefaultStyleKey = typeof(RingSeries);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the Ring of this <see cref="RingSeriesBase"/> containing the arcs and relevant rendering information.
		/// </summary>
		[WFSuppressWidgetMember("Region", "WPF API suppress.")]
		[XamSuppressWidgetMember("Region", "WPF API suppress.")]
		[UwpSuppressWidgetMember("Region", "WPF API suppress.")]
		public Ring Ring { get; private set; }

		#endregion

		#region Overrides

		#region Methods

		/// <summary>
		/// Called whenever the source data changes as the result of an action performed on the source data.
		/// </summary>
		protected internal override RingCollection AnalyzeRings()
		{
			// A new collection is built on each call; an arc item with no slices gives no rings.
			RingCollection rings = new RingCollection();

			if (Ring.ArcItems[0].SliceItems.Count > 0)
				rings.Add(Ring);
			return rings;
		}

		/// <summary>
		/// Called when a dependency property is updated.
		/// </summary>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			// Label and legend format changes go to each arc counted in the pool rather than to
			// the arc item, so they apply to arcs already drawn.
			if (propertyName == LabelFormatPropertyName)
			{
				for (int i = 0; i < Ring.RingControl.Arcs.Count; i++)
				{
					Ring.RingControl.Arcs[i].LabelFormat = (String)newValue;
				}
			}

			if (propertyName == LabelFormatSpecifiersPropertyName)
			{
				for (int i = 0; i < Ring.RingControl.Arcs.Count; i++)
				{
					Ring.RingControl.Arcs[i].LabelFormatSpecifiers = (Object[])newValue;
				}
			}

			if (propertyName == OthersLabelFormatPropertyName)
			{
				for (int i = 0; i < Ring.RingControl.Arcs.Count; i++)
				{
					Ring.RingControl.Arcs[i].OthersLabelFormat = (String)newValue;
				}
			}

			if (propertyName == OthersLabelFormatSpecifiersPropertyName)
			{
				for (int i = 0; i < Ring.RingControl.Arcs.Count; i++)
				{
					Ring.RingControl.Arcs[i].OthersLabelFormatSpecifiers = (Object[])newValue;
				}
			}

			if (propertyName == LegendLabelFormatPropertyName)
			{
				for (int i = 0; i < Ring.RingControl.Arcs.Count; i++)
				{
					Ring.RingControl.Arcs[i].LegendLabelFormat = (String)newValue;
				}
			}

			if (propertyName == LegendLabelFormatSpecifiersPropertyName)
			{
				for (int i = 0; i < Ring.RingControl.Arcs.Count; i++)
				{
					Ring.RingControl.Arcs[i].LegendLabelFormatSpecifiers = (Object[])newValue;
				}
			}

			if (propertyName == LegendOthersLabelFormatPropertyName)
			{
				for (int i = 0; i < Ring.RingControl.Arcs.Count; i++)
				{
					Ring.RingControl.Arcs[i].LegendOthersLabelFormat = (String)newValue;
				}
			}

			if (propertyName == LegendOthersLabelFormatSpecifiersPropertyName)
			{
				for (int i = 0; i < Ring.RingControl.Arcs.Count; i++)
				{
					Ring.RingControl.Arcs[i].LegendOthersLabelFormatSpecifiers = (Object[])newValue;
				}
			}

			if (propertyName == BrushesPropertyName)
				PrepareBrushes();

			// Unlike the hierarchical series, this assigns the new StartAngle to the arc item
			// directly instead of shifting it by the difference.
			if (propertyName == StartAnglePropertyName && Ring.ArcItems != null && Ring.ArcItems.Count > 0)
				Ring.ArcItems[0].StartAngle = (double)this.StartAngle;

			// The others settings and the value path change how slices are computed, so each is
			// copied to the arc item and then followed by PrepareData, which recomputes the slices
			// and redraws.
			if (propertyName == OthersCategoryTypePropertyName && Ring.ArcItems != null && Ring.ArcItems.Count > 0)
			{
				Ring.ArcItems[0].OthersCategoryType = this.OthersCategoryType;
				PrepareData();
			}

			if (propertyName == OthersCategoryThresholdPropertyName && Ring.ArcItems != null && Ring.ArcItems.Count > 0)
			{
				Ring.ArcItems[0].OthersCategoryThreshold = this.OthersCategoryThreshold;
				PrepareData();
			}

			if (propertyName == ValueMemberPathPropertyName && Ring.ArcItems != null && Ring.ArcItems.Count > 0)
			{
				Ring.ArcItems[0].ValueMemberPath = (String)this.ValueMemberPath;
				PrepareData();
			}

			// Runs after every property change; if any arc is resized, the series view is told
			// that its size changed.
			if (Ring != null && View.IsReady())
			{
				Ring.PrepareArcs();
				if (Ring.RenderArcs())
					Ring.RingSeries.View.OnSizeChanged();
			}
		}

		/// <summary>
		/// Loads the data from the items collection to supported by the series.
		/// </summary>
		protected internal override void PrepareData()
		{
			// The arc item always takes the current ItemsSource, and its slices are recomputed
			// from StartAngle before the chart rebuilds and redraws.
			if (Ring != null)
			{
				Ring.ArcItems[0].ItemSource = this.ItemsSource;
				Ring.ArcItems[0].PrepareSliceItems(StartAngle);
				if (Chart != null)
				{
					Chart.PrepareRingCollection();
					Chart.RenderChart();
				}
			}
		}

		/// <summary>
		/// Loads the brushes collection to supported by the sliceitems.
		/// </summary>
		protected internal override void PrepareBrushes()
		{
			// The series' Brushes collection is handed to the arc item as it is, with no per-arc
			// split as in the hierarchical series.
			if (Ring != null)
				Ring.ArcItems[0].Brushes = this.Brushes;
		}

		/// <summary>
		/// Render Series
		/// </summary>
		protected internal override void RenderSeries()
		{
			// The series takes its ring's control size and is positioned at the ring's center.
			if (Ring != null)
			{
				this.Width = Ring.ControlSize.Width;
				this.Height = Ring.ControlSize.Height;
				View.PositionSeries(Ring.Center.X, Ring.Center.Y);
			}
		}

		protected internal override void RenderLegendItems()
		{
			if (Ring != null)
				foreach (var arc in this.Ring.RingControl.Arcs.Active)
					arc.RenderLegendItems();
		}

		#endregion

		#endregion

		
	}
}
