using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.DataSource;

namespace Infragistics.Controls.Charts
{
	internal abstract partial class DomainChart
	{
		/// <summary>
		/// Gets/sets the method of selection highlighting that a series may support.
		/// </summary>
		[WidgetDefaultString("auto")]
		public SeriesSelectionMode FocusMode
		{
			get
			{
				return _focusMode;
			}

			set
			{
				SeriesSelectionMode oldValue = _focusMode;
				_focusMode = value;

				if (oldValue != _focusMode)
				{
					this.OnPropertyUpdated
					(FocusModePropertyName,
						oldValue,
						_focusMode);
				}
			}
		}

		/// <summary>
		/// Gets or sets a brush used to paint the selected portion of a series item. This overrides AccentBrush if it is set. The default is Null.
		/// </summary>
		public Brush SelectionBrush
		{
			get
			{
				return this._SelectionBrush;
			}

			set
			{
				Brush oldValue = this._SelectionBrush;
				this._SelectionBrush = value;
				if (oldValue != this._SelectionBrush)
				{
					OnPropertyUpdated(SelectionBrushPropertyName, oldValue, this._SelectionBrush);
				}
			}
		}

		/// <summary>
		/// Gets or sets a brush used to paint the focused portion of a series item. This overrides AccentBrush if it is set. The default is Null.
		/// </summary>
		public Brush FocusBrush
		{
			get
			{
				return this._FocusBrush;
			}

			set
			{
				Brush oldValue = this._FocusBrush;
				this._FocusBrush = value;
				if (oldValue != this._FocusBrush)
				{
					OnPropertyUpdated(FocusBrushPropertyName, oldValue, this._FocusBrush);
				}
			}
		}

		/// <summary>
		/// Gets/sets the scheme used when selecting a datapoint when <b>SelectionType</b> is set to <b>datapoints</b>.
		/// </summary>
		[WidgetDefaultString("auto")]
		public SeriesSelectionBehavior SelectionBehavior
		{
			get
			{
				return _selectionBrush;
			}

			set
			{
				SeriesSelectionBehavior oldValue = _selectionBrush;
				_selectionBrush = value;

				if (oldValue != _selectionBrush)
				{
					this.OnPropertyUpdated
					(SelectionBehaviorPropertyName,
						oldValue,
						_selectionBrush);
				}
			}
		}

		[DontObfuscate]
		[TSTwoWayProperty(true, "SelectedSeriesItemsChanged", "CurrentItems", false)]
		[JsonAPITreatAsCollection]
		[WidgetDependencyProperty(false)]
		[BlazorAlwaysWriteback]
		public ChartSelectedItemCollection SelectedSeriesItems
		{
			get
			{
				if (this.DataChart != null)
				{
					return this.DataChart.SelectedSeriesItems;
				}

				return this._initialSelectedSeriesItems;
			}
		}

		[DontObfuscate]
		[TSTwoWayProperty(true, "FocusedSeriesItemsChanged", "CurrentItems", false)]
		[JsonAPITreatAsCollection]
		[WidgetDependencyProperty(false)]
		[BlazorAlwaysWriteback]
		public ChartSelectedItemCollection FocusedSeriesItems
		{
			get
			{
				if (this.DataChart != null)
				{
					return this.DataChart.FocusedSeriesItems;
				}

				return this._initialFocusedSeriesItems;
			}
		}

		#region Sorting

		/// <summary>
		/// Gets the collection of <see cref="ChartSortDescription"/> objects that are used for data sorting.
		/// </summary>
		[WidgetDependencyProperty(false)]
		[JsonAPITreatAsCollection]
		public ChartSortDescriptionCollection InitialSortDescriptions
		{
			get
			{
				return this._initialSortDescriptions;
			}
		}

		/// <summary>
		/// Gets the collection of <see cref="ChartSortDescription"/> objects that are used for group sorting.
		/// </summary>
		[WidgetDependencyProperty(false)]
		[JsonAPITreatAsCollection]
		public ChartSortDescriptionCollection InitialGroupSortDescriptions
		{
			get
			{
				return this._initialGroupSortDescriptions;
			}
		}

		#endregion // Sorting

		#region Grouping

		/// <summary>
		/// Gets the collection of <see cref="ChartSortDescription"/> objects that are used for grouping.
		/// </summary>
		[WidgetDependencyProperty(false)]
		[JsonAPITreatAsCollection]
		public ChartSortDescriptionCollection InitialGroupDescriptions
		{
			get
			{
				return this._initialGroupDescriptions;
			}
		}

		#endregion // Grouping

		#region Filtering

		/// <summary>
		/// Gets the collection of <see cref="IFilterExpression"/> objects that are used for filtering.
		/// </summary>
		[WidgetDependencyProperty(false)]
		[JsonAPITreatAsCollection]
		public FilterExpressionCollection InitialFilterExpressions
		{
			get
			{
				return this._initialFilterExpressions;
			}
		}

		/// <summary>
		/// Gets the collection of <see cref="IFilterExpression"/> objects that are used for highlight filtering.
		/// </summary>
		[WidgetDependencyProperty(false)]
		[JsonAPITreatAsCollection]
		public FilterExpressionCollection InitialHighlightFilterExpressions
		{
			get
			{
				return this._initialHighlightFilterExpressions;
			}
		}

		#endregion // Filtering

		#region Summaries

		/// <summary>
		/// Gets the collection of <see cref="ChartSummaryDescription"/> objects that are used for summaries.
		/// </summary>
		[WidgetDependencyProperty(false)]
		[JsonAPITreatAsCollection]
		public ChartSummaryDescriptionCollection InitialSummaryDescriptions
		{
			get
			{
				return this._initialSummaryDescriptions;
			}
		}

		#endregion // Summaries

		#region Sorting
		#region InitialSorts

		/// <summary>
		/// Gets/Sets the initial sorts to use.
		/// </summary>
		public string InitialSorts
		{
			get
			{
				return this._initialSorts;
			}
			set
			{
				string old = this._initialSorts;
				this._initialSorts = value;

				if (old != value)
				{
					this._initialSortDescriptions.Clear();

					this._sortGroupParser.Parse(
						this._initialSorts,
						(prop, sortDir, display) =>
						{
							this._initialSortDescriptions.All.Add(new ChartSortDescription(prop, sortDir));
						});
				}
			}
		}

		#endregion //InitialSorts

		#region GroupSorts

		/// <summary>
		/// Gets/Sets the Group Sort expression to use.
		/// </summary>
		public string GroupSorts
		{
			get
			{
				return this._groupSorts;
			}
			set
			{
				string old = this._groupSorts;
				this._groupSorts = value;

				if (old != value)
				{
					this._initialGroupSortDescriptions.Clear();

					this._sortGroupParser.Parse(
						this._groupSorts,
						(prop, sortDir, display) =>
						{
							if (!prop.StartsWith("["))
							{
								prop = "[" + prop + "]";
							}
							this._initialGroupSortDescriptions.All.Add(new ChartSortDescription(prop, sortDir));
						});
				}
			}
		}

		#endregion //GroupSorts
		#endregion //Sorting

		#region Grouping
		#region InitialGroups

		/// <summary>
		/// Gets/Sets the initial groups to use.
		/// </summary>
		public string InitialGroups
		{
			get
			{
				return this._initialGroups;
			}
			set
			{
				string old = this._initialGroups;
				this._initialGroups = value;

				if (old != value)
				{
					this._initialGroupDescriptions.Clear();

					this._sortGroupParser.Parse(
						this._initialGroups,
						(prop, sortDir, display) =>
						{
							this._initialGroupDescriptions.All.Add(new ChartSortDescription(prop, sortDir));
						});
				}
			}
		}
		#endregion // InitialGroups
		#endregion //Grouping

		#region Filtering
					#region InitialFilter

		/// <summary>
		/// Gets/Sets the inititial filters to use.
		/// </summary>
		public string InitialFilter
		{
			get
			{
				return this._initialFilter;
			}
			set
			{
				string old = this._initialFilter;
				this._initialFilter = value;
				if (old != value)
				{
					this._initialFilterExpressions.Clear();
					FilterExpressionParsingResult result = FilterExpressionParsingHelper.GetFilterExpression(value);
					if (!String.IsNullOrEmpty(result.Errors))
					{
						if (this.FilterStringErrorsParsing != null)
						{
							this.FilterStringErrorsParsing(this, new FilterStringErrorsParsingEventArgs() { PropertyName = "InitialFilter", Errors = result.Errors });
						}

						return;
					}

					this._initialFilterExpressions.All.Add(result.Result);
				}
			}
		}

		#endregion // InitialFilter

		#region InitialHighlightFilter

		/// <summary>
		/// Gets/Sets the inititial highlight filters to use.
		/// </summary>
		public string InitialHighlightFilter
		{
			get
			{
				return this._initialHighlightFilter;
			}
			set
			{
				string old = this._initialHighlightFilter;
				this._initialHighlightFilter = value;
				if (old != value)
				{
					this._initialHighlightFilterExpressions.Clear();
					FilterExpressionParsingResult result = FilterExpressionParsingHelper.GetFilterExpression(value);
					if (!String.IsNullOrEmpty(result.Errors))
					{
						if (this.FilterStringErrorsParsing != null)
						{
							this.FilterStringErrorsParsing(this, new FilterStringErrorsParsingEventArgs() { PropertyName = "InitialHighlightFilter", Errors = result.Errors });
						}

						return;
					}

					this._initialHighlightFilterExpressions.All.Add(result.Result);
				}
			}
		}

		#endregion // InitialHighlightFilter

		/// <summary>
		/// Called when there are errors encountered filter string parsing.
		/// </summary>
		public event FilterStringErrorsParsingEventHandler FilterStringErrorsParsing;

		#endregion //Filtering

		#region Summaries
		#region InitialSummaries

		/// <summary>
		/// Gets/Sets the Summaries information to use
		/// </summary>
		public string InitialSummaries
		{
			get
			{
				return this._initialSummaries;
			}
			set
			{
				string old = this._initialSummaries;
				this._initialSummaries = value;

				if (old != value)
				{
					this._initialSummaryDescriptions.Clear();
					this._summaryParser.Parse(
						this._initialSummaries,
						(prop, op, alias) =>
						{
							this._initialSummaryDescriptions.All.Add(new ChartSummaryDescription(prop, op) { Alias = alias });
						});
				}
			}
		}


		#endregion //InitialSummaries

		#endregion //Summaries

		#region ItemsSource

		/// <summary>
		/// Will set/get the ItemsSource on the DataChart object.
		/// </summary>
		[DontObfuscate]
		[WFWidgetMemberName("DataSource")]
		[JsonAPITreatAsRef, JsonAPIRefAlternate("BaseDataSource")]
		[TSWidgetMemberName("DataSource")]
		[TSSuppressWidgetMember]
		public object ItemsSource
		{
			get
			{
				return this._ItemsSource;
			}
			set
			{
				var old = ItemsSource;
				if (old != value)
				{
					this._ItemsSource = value;
					OnPropertyUpdated(ItemsSourcePropertyName, old, ItemsSource);
				}
			}
		}

		[DontObfuscate]
		[WFWidgetMemberName("ActualDataSource")]
		[JsonAPISuppressWidgetMember]
		[TSWidgetMemberName("ActualDataSource")]
		[TSSuppressWidgetMember]
		public object ActualItemsSource
		{
			get
			{
				return this._ActualItemsSource;
			}
			internal set
			{
				var old = ActualItemsSource;
				if (old != value)
				{
					this._ActualItemsSource = value;
					OnPropertyUpdated(ActualItemsSourcePropertyName, old, ActualItemsSource);
				}
			}
		}
		#endregion

		#region IncludedProperties

		/// <summary>
		/// Gets or sets a collection of strings that represent the data columns which will be used to determine the values for the chart.
		/// If no IncludedProperties are set, all properties will automatically be included based on type rules.
		/// </summary>
		[TypeConverter(typeof(StringArrayConverter))]
		public string[] IncludedProperties
		{
			get
			{
				return this._includedProperties;
			}

			set
			{
				string[] old = this._includedProperties;
				this._includedProperties = value;

				if (old != this._includedProperties)
				{
					this.OnPropertyUpdated(
						IncludedPropertiesPropertyName,
						old,
						this._includedProperties);
				}
			}
		}

		#endregion // IncludedProperties

		#region ExcludedProperties

		/// <summary>
		/// Gets or sets a collection of strings that represent the data columns that will not be used to determine the values for the chart.
		/// </summary>
		[TypeConverter(typeof(StringArrayConverter))]
		public string[] ExcludedProperties
		{
			get
			{
				return this._excludedProperties;
			}

			set
			{
				string[] old = this._excludedProperties;
				this._excludedProperties = value;

				if (old != this._excludedProperties)
				{
					this.OnPropertyUpdated(
						ExcludedPropertiesPropertyName,
						old,
						this._excludedProperties);
				}
			}
		}

		#endregion // ExcludedProperties

		#region Brushes

		/// <summary>
		/// Gets a collection of <see cref="Brush"/> instances that are applied, via <see cref="DataChart.Brushes"/> to all of the series on the domain chart.
		/// </summary>
		[XamWrapperCreateDefaultValue]
		[WFSuppressWidgetMember]
		public Infragistics.BrushCollection Brushes
		{
			get
			{
				return this._Brushes;
			}
			set
			{
				var old = Brushes;
				if (value != old)
				{
					this._Brushes = value;
					this.OnPropertyUpdated(BrushesPropertyName, old, Brushes);
				}
			}
		}

		#endregion

		#region Outlines

		/// <summary>
		/// Gets or sets a collection of brushes that are applied to any outline elements that appear in the plot area of the data chart.
		/// </summary>
		[XamWrapperCreateDefaultValue]
		[WFSuppressWidgetMember]
		public Infragistics.BrushCollection Outlines
		{
			get
			{
				return this._Outlines;
			}
			set
			{
				var old = Outlines;
				if (value != old)
				{
					this._Outlines = value;
					this.OnPropertyUpdated(OutlinesPropertyName, old, Outlines);
				}
			}
		}

		#endregion

		#region ActualBrushes

		/// <summary>
		/// Gets the current brushes of the DataChart.
		/// </summary>
		[XamWrapperCreateDefaultValue]
		[WFSuppressWidgetMember]
		public Infragistics.BrushCollection ActualBrushes
		{
			get
			{
				return this._ActualBrushes;
			}
			internal set
			{
				var old = this._ActualBrushes;
				if (value != old)
				{
					this._ActualBrushes = value;
					this.OnPropertyUpdated(ActualBrushesPropertyName, old, ActualBrushes);
				}
			}
		}

		#endregion

		#region ActualOutlines

		/// <summary>
		/// Gets the current outlines of the DataChart.
		/// </summary>
		[XamWrapperCreateDefaultValue]
		[WFSuppressWidgetMember]
		public Infragistics.BrushCollection ActualOutlines
		{
			get
			{
				return this._ActualOutlines;
			}
			set
			{
				var old = this._ActualOutlines;
				if (value != old)
				{
					this._ActualOutlines = value;
					this.OnPropertyUpdated(ActualOutlinesPropertyName, old, ActualOutlines);
				}
			}
		}
		#endregion

		#region Legend

		/// <summary>
		/// Gets/Sets a value that specifies the legend.
		/// </summary>
		[TSSuppressWidgetMember]
		[DontObfuscate]
		[JsonAPITreatAsRef]
		public LegendBase Legend
		{
			get
			{
				return this._Legend;
			}
			set
			{
				LegendBase old = this.Legend;
				if (value != old)
				{
					this._Legend = value;
					OnPropertyUpdated(LegendPropertyName, old, this.Legend);
				}
			}
		}
		#endregion // Legend

		#region IsHorizontalZoomEnabled
		/// <summary>
		/// when true, allows the end user to zoom in and out using the mouse wheel. In XamDataChart, the mouse wheel zooms the x-axis, in XamCategoryChart, the mouse wheel zooms the y-axis. The default is True.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		public virtual bool IsHorizontalZoomEnabled
		{
			get
			{
				return this._IsHorizontalZoomEnabled;
			}
			set
			{
				var old = IsHorizontalZoomEnabled;
				if (value != old)
				{
					this._IsHorizontalZoomEnabled = value;
					OnPropertyUpdated(IsHorizontalZoomEnabledPropertyName, old, IsHorizontalZoomEnabled);
				}
			}
		}
		#endregion

		#region IsVerticalZoomEnabled
		/// <summary>
		/// when true, allows the end user to zoom in and out using the mouse wheel + Ctrl. In XamDataChart, this command zooms the y-axis, in XamCategoryChart it zooms the x-axis. The default is True.
		/// </summary>
		[WidgetDefaultBoolean(true)]
		public virtual bool IsVerticalZoomEnabled
		{
			get
			{
				return this._IsVerticalZoomEnabled;
			}
			set
			{
				var old = IsVerticalZoomEnabled;
				if (value != old)
				{
					this._IsVerticalZoomEnabled = value;
					OnPropertyUpdated(IsVerticalZoomEnabledPropertyName, old, IsVerticalZoomEnabled);
				}
			}
		}
		#endregion

		#region ShouldDisplayMockData
		/// <summary>
		/// when true, displays mock data in the DataChart. If shouldUseSkeletonStyleForMockData is false, the default, then the DataChart will display the MockDataSeries. If shouldUseSkeletonStyleForMockData is true, then the DataChart will display the SkeletonSeries.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public virtual bool ShouldDisplayMockData
		{
			get
			{
				return this._ShouldDisplayMockData;
			}
			set
			{
				var old = ShouldDisplayMockData;
				if (value != old)
				{
					this._ShouldDisplayMockData = value;
					OnPropertyUpdated(ShouldDisplayMockDataPropertyName, old, ShouldDisplayMockData);
				}
			}
		}
		#endregion

		#region ShouldUseSkeletonStyleForMockData
		/// <summary>
		/// When shouldDisplayMockData is true, this property defines the style used for displaying mock data. If shouldUseSkeletonStyleForMockData is false, the default, then the DataChart will display the MockDataSeries. If the property is true, the DataChart will display the SkeletonSeries. If shouldDisplayMockData is false, this property is inactive.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public virtual bool ShouldUseSkeletonStyleForMockData
		{
			get
			{
				return this._ShouldUseSkeletonStyleForMockData;
			}
			set
			{
				var old = ShouldUseSkeletonStyleForMockData;
				if (value != old)
				{
					this._ShouldUseSkeletonStyleForMockData = value;
					OnPropertyUpdated(ShouldUseSkeletonStyleForMockDataPropertyName, old, ShouldUseSkeletonStyleForMockData);
				}
			}
		}
		#endregion

		#region HighlightedValuesDisplayMode
		/// <summary>
		/// Determines what values get displayed in the _HighlightedValueDisplay_ on item highlight.
		/// </summary>
		[WidgetDefaultString("hidden")]
		public virtual SeriesHighlightedValuesDisplayMode HighlightedValuesDisplayMode
		{
			get
			{
				return this._HighlightedValuesDisplayMode;
			}
			set
			{
				var old = HighlightedValuesDisplayMode;
				if (value != old)
				{
					this._HighlightedValuesDisplayMode = value;
					OnPropertyUpdated(HighlightedValuesDisplayModePropertyName, old, HighlightedValuesDisplayMode);
				}
			}
		}
		#endregion

		#region IsSeriesHighlightingEnabled
		/// <summary>
		/// Enables the main series highlight.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public virtual bool IsSeriesHighlightingEnabled
		{
			get
			{
				return this._IsSeriesHighlightingEnabled;
			}
			set
			{
				var old = IsSeriesHighlightingEnabled;
				if (value != old)
				{
					this._IsSeriesHighlightingEnabled = value;
					OnPropertyUpdated(IsSeriesHighlightingEnabledPropertyName, old, IsSeriesHighlightingEnabled);
				}
			}
		}
		#endregion // IsSeriesHighlightingEnabled

		#region WindowRect
		/// <summary>
		/// Specfies the normalized portion of the DataChart field that will be shown. The values specified are normalized. So for instance, a rect of (0.1, 0.25, 0.8, 0.5) would show 80% of the horizontal length of the DataChart axes, and the center 50% in the vertical direction. 
		/// </summary>
		public System.Windows.Rect WindowRect
		{
			get
			{
				return this._WindowRect;
			}
			set
			{
				var old = WindowRect;
				if (value != old)
				{
					this._WindowRect = value;
					OnPropertyUpdated(WindowRectPropertyName, old, WindowRect);
				}
			}
		}
		#endregion

		#region Viewport
		/// <summary>
		/// Returns the non-normalized version of the current WindowRect.
		/// </summary>
		public System.Windows.Rect Viewport
		{
			get
			{
				if (this.DataChart == null)
				{
					return System.Windows.Rect.Empty;
				}
				return this.DataChart.ViewportRect;
			}
		}
		#endregion

		#region Title
		/// <summary>
		/// Gets or sets the title in the chart.
		/// </summary>
		[TSWidgetMemberName("chartTitle")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				string old = Title;
				if (value != old)
				{
					this._Title = value;
					OnPropertyUpdated(TitlePropertyName, old, Title);
				}
			}
		}
		#endregion

		#region Subtitle
		/// <summary>
		/// Gets or sets the subtitle to display on the chart.
		/// </summary>
		public string Subtitle
		{
			get
			{
				return this._Subtitle;
			}
			set
			{
				string old = Subtitle;
				if (value != old)
				{
					this._Subtitle = value;
					OnPropertyUpdated(SubtitlePropertyName, old, Subtitle);
				}
			}
		}
		#endregion

		#region TitleAlignment
		/// <summary>
		/// Gets or sets the alignment of the title. The default value is Center. This is only applicable for the new chart types.
		/// </summary>
		[WidgetDefaultString("center")]
		public HorizontalAlignment TitleAlignment
		{
			get
			{
				return this._TitleAlignment;
			}
			set
			{
				HorizontalAlignment old = TitleAlignment;
				if (old != value)
				{
					this._TitleAlignment = value;
					OnPropertyUpdated(TitleAlignmentPropertyName, old, TitleAlignment);
				}
			}
		}
		#endregion

		#region SubtitleAlignment
		/// <summary>
		/// Gets or sets the alignment of the subtitle. The default value is Center. This is only applicable for the new chart types.
		/// </summary>
		[WidgetDefaultString("center")]
		public HorizontalAlignment SubtitleAlignment
		{
			get
			{
				return this._SubtitleAlignment;
			}
			set
			{
				HorizontalAlignment old = SubtitleAlignment;
				if (old != value)
				{
					this._SubtitleAlignment = value;
					OnPropertyUpdated(SubtitleAlignmentPropertyName, old, SubtitleAlignment);
				}
			}
		}
		#endregion

		#region UnknownValuePlotting
		/// <summary>
		/// Determines how series will handle unknown values.
		/// </summary>
		[WidgetDefaultString("linearInterpolate")]
		public UnknownValuePlotting UnknownValuePlotting
		{
			get
			{
				return this._UnknownValuePlotting;
			}
			set
			{
				UnknownValuePlotting old = UnknownValuePlotting;

				if (value != old)
				{
					this._UnknownValuePlotting = value;
					OnPropertyUpdated(UnknownValuePlottingPropertyName, old, UnknownValuePlotting);
				}
			}
		}
		#endregion

		#region Resolution
		/// <summary>
		/// Gets/Sets a value that specifies overall resolution for a chart in pixels when there are overlapping render units. When using PixelScalingMode.OriginalDataRenderUnit as the PixelScalingMode, Resolution is important parameter as original data is being used and is usually much bigger then amount of available pixels. 1 is highest resolution, the higher the number the lower the resolution. In Resolution mode, if Resolution is set to 5 (5 pixels), each pixel is evaluated and a decision is made as to the rendering level that occupies the most area over the range.
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		[TreatAsDP]
		public virtual double Resolution
		{
			get
			{
				return this._Resolution;
			}
			set
			{
				double old = Resolution;

				if (value != old)
				{
					this._Resolution = value;
					OnPropertyUpdated(ResolutionPropertyName, old, Resolution);
				}
			}
		}
		#endregion

		#region Thickness
		/// <summary>
		/// Gets/Sets a value that specifies the width of the outlines in the series. The default is NaN (auto).
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		[TreatAsDP]
		public double Thickness
		{
			get
			{
				return this._Thickness;
			}
			set
			{
				var old = Thickness;
				if (value != old)
				{
					this._Thickness = value;
					OnPropertyUpdated(ThicknessPropertyName, old, Thickness);
				}
			}
		}
		#endregion

		#region OutlineMode
		/// <summary>
		/// Gets/Sets a value that specifies the set of outline elements will be rendered. The default is Auto.
		/// </summary>
		[WidgetDefaultString("auto")]
		public SeriesOutlineMode OutlineMode
		{
			get
			{
				return this._OutlineMode;
			}
			set
			{
				var old = OutlineMode;
				if (value != old)
				{
					this._OutlineMode = value;
					OnPropertyUpdated(OutlineModePropertyName, old, OutlineMode);
				}
			}
		}
		#endregion

		#region MarkerOutlineMode
		/// <summary>
		/// Gets/Sets a value whether markers show their outlines. The default is Auto.
		/// </summary>
		[WidgetDefaultString("auto")]
		public MarkerOutlineMode MarkerOutlineMode
		{
			get
			{
				return this._MarkerOutlineMode;
			}
			set
			{
				var old = MarkerOutlineMode;
				if (value != old)
				{
					this._MarkerOutlineMode = value;
					OnPropertyUpdated(MarkerOutlineModePropertyName, old, MarkerOutlineMode);
				}
			}
		}
		#endregion

		#region MarkerFillMode
		/// <summary>
		/// Gets/Sets a value whether markers show their marker fill color. The default is Auto.
		/// </summary>
		[WidgetDefaultString("auto")]
		public MarkerFillMode MarkerFillMode
		{
			get
			{
				return this._MarkerFillMode;
			}
			set
			{
				var old = MarkerFillMode;
				if (value != old)
				{
					this._MarkerFillMode = value;
					OnPropertyUpdated(MarkerFillModePropertyName, old, MarkerFillMode);
				}
			}
		}
		#endregion

		#region MarkerFillOpacity
		/// <summary>
		/// Gets/Sets a value that specifies the marker fill opacity for all applicable series. A Value 0 means transparent and 1 means opaque. The default is NaN.
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		public double MarkerFillOpacity
		{
			get
			{
				return this._MarkerFillOpacity;
			}
			set
			{
				var old = MarkerFillOpacity;
				if (value != old)
				{
					this._MarkerFillOpacity = value;
					OnPropertyUpdated(MarkerFillOpacityPropertyName, old, MarkerFillOpacity);
				}
			}
		}
		#endregion

		#region MarkerThickness
		/// <summary>
		/// Gets/Sets the width of the marker outlines, if they are specified to be drawn using the MarkerOutlineMode property.
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		public double MarkerThickness
		{
			get
			{
				return this._MarkerThickness;
			}
			set
			{
				var old = MarkerThickness;
				if (value != old)
				{
					this._MarkerThickness = value;
					OnPropertyUpdated(MarkerThicknessPropertyName, old, MarkerThickness);
				}
			}
		}
		#endregion

		#region MarkerTypes
		/// <summary>
		/// Gets/Sets a collection of MarkerTypes to use.
		/// </summary>
		[WFSuppressWidgetMember]
		[JsonAPITreatAsCollection]
		public MarkerTypeCollection MarkerTypes
		{
			get
			{
				return this._MarkerTypes;
			}
			set
			{
				var old = MarkerTypes;
				if (value != old)
				{
					this._MarkerTypes = value;
					OnPropertyUpdated(MarkerTypesPropertyName, old, MarkerTypes);
				}
			}
		}
		#endregion

		#region MarkerAutomaticBehavior
		/// <summary>
		/// Gets/Sets a value that specifies how markers are displayed when the MarkerTypes property is set to Auto. The default is Circle.
		/// </summary>
		[WidgetDefaultString("circle")]
		public MarkerAutomaticBehavior MarkerAutomaticBehavior
		{
			get
			{
				return this._MarkerAutomaticBehavior;
			}
			set
			{
				var old = MarkerAutomaticBehavior;
				if (value != old)
				{
					this._MarkerAutomaticBehavior = value;
					OnPropertyUpdated(MarkerAutomaticBehaviorPropertyName, old, MarkerAutomaticBehavior);
				}
			}
		}
		#endregion

		#region MarkerBrushes
		/// <summary>
		/// Gets or sets a collection brushes to paint markers with.
		/// </summary>
		[XamWrapperCreateDefaultValue]
		[WFSuppressWidgetMember]
		public Infragistics.BrushCollection MarkerBrushes
		{
			get
			{
				return this._MarkerBrushes;
			}
			set
			{
				var old = MarkerBrushes;
				if (value != old)
				{
					this._MarkerBrushes = value;
					OnPropertyUpdated(MarkerBrushesPropertyName, old, MarkerBrushes);
				}
			}
		}
		#endregion

		#region MarkerOutlines
		/// <summary>
		/// Gets/Sets a collection of marker outline brushes. Will only show up if the MarkerOutlineMode is set.
		/// </summary>
		[XamWrapperCreateDefaultValue]
		[WFSuppressWidgetMember]
		public Infragistics.BrushCollection MarkerOutlines
		{
			get
			{
				return this._MarkerOutlines;
			}
			set
			{
				var old = MarkerOutlines;
				if (!object.Equals(value, old))
				{
					this._MarkerOutlines = value;
					OnPropertyUpdated(MarkerOutlinesPropertyName, old, MarkerOutlines);
				}
			}
		}
		#endregion

		#region MarkerMaxCount
		/// <summary>
		/// Gets/Sets the max number of markers to display in all series needing markers in the chart. The default is 400.
		/// </summary>
		[WidgetDefaultNumber(400d)]
		public int MarkerMaxCount
		{
			get
			{
				return this._MarkerMaxCount;
			}
			set
			{
				int old = this._MarkerMaxCount;
				if (value != old)
				{
					this._MarkerMaxCount = value;
					OnPropertyUpdated(MarkerMaxCountPropertyName, old, this._MarkerMaxCount);
				}
			}
		}
	#endregion

		#region AreaFillOpacity
		/// <summary>
		/// Gets/Sets the opacity to use for any area fills in a series. The default is NaN.
		/// </summary>
		[WidgetDefaultNumber(double.NaN)]
		public double AreaFillOpacity
		{
			get
			{
				return this._AreaFillOpacity;
			}
			set
			{
				var old = AreaFillOpacity;
				if (value != old)
				{
					this._AreaFillOpacity = value;
					OnPropertyUpdated(AreaFillOpacityPropertyName, old, AreaFillOpacity);
				}
			}
		}
		#endregion

		#region AnimateSeriesWhenAxisRangeChanges
		/// <summary>
		/// Gets/Sets the flag whether series will be animated on axis update. The default is False.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public bool AnimateSeriesWhenAxisRangeChanges
		{
			get
			{
				return this._AnimateSeriesWhenAxisRangeChanges;
			}
			set
			{
				bool old = this._AnimateSeriesWhenAxisRangeChanges;
				if (value != old)
				{
					this._AnimateSeriesWhenAxisRangeChanges = value;
					OnPropertyUpdated(AnimateSeriesWhenAxisRangeChangesPropertyName, old, this._AnimateSeriesWhenAxisRangeChanges);
				}
			}
		}
		#endregion

		#region TrendLineBrushes
		/// <summary>
		/// Gets/Sets a collection of brushes to use for trend lines.
		/// </summary>
		[XamWrapperCreateDefaultValue]
		[WFSuppressWidgetMember]
		public Infragistics.BrushCollection TrendLineBrushes
		{
			get
			{
				return this._TrendLineBrushes;
			}
			set
			{
				var old = TrendLineBrushes;
				if (value != old)
				{
					this._TrendLineBrushes = value;
					OnPropertyUpdated(TrendLineBrushesPropertyName, old, TrendLineBrushes);
				}
			}
		}
		#endregion

		#region TrendLineType
		/// <summary>
		/// Gets/Sets the TrendLineType to use in all series. The default is None.
		/// </summary>
		[WidgetDefaultString("none")]
		public TrendLineType TrendLineType
		{
			get
			{
				return this._TrendLineType;
			}
			set
			{
				var old = TrendLineType;
				if (value != old)
				{
					this._TrendLineType = value;
					OnPropertyUpdated(TrendLineTypePropertyName, old, TrendLineType);
				}
			}
		}
		#endregion

		#region TrendLineThickness
		/// <summary>
		/// Gets/Sets the thickness of all series trend lines. The default is 1.5.
		/// </summary>
		[TreatAsDP]
		[WidgetDefaultNumber(1.5)]
		public double TrendLineThickness
		{
			get
			{
				return this._TrendLineThickness;
			}
			set
			{
				double old = TrendLineThickness;
				if (value != old)
				{
					this._TrendLineThickness = value;
					OnPropertyUpdated(TrendLineThicknessPropertyName, old, TrendLineThickness);
				}
			}
		}
		#endregion

		#region AlignsGridLinesToPixels
		/// <summary>
		/// Gets/Sets a value indicating whether the gridlines are fitted to the overall chart size exactly or to a rounded number of pixels. The default is False and stretches the gridlines across the chart.
		/// </summary>
		[WidgetDefaultBoolean(false)]
		public bool AlignsGridLinesToPixels
		{
			get
			{
				return this._AlignsGridLinesToPixels;
			}
			set
			{
				var old = AlignsGridLinesToPixels;
				if (value != old)
				{
					this._AlignsGridLinesToPixels = value;
					OnPropertyUpdated(AlignsGridLinesToPixelsPropertyName, old, AlignsGridLinesToPixels);
				}
			}
		}
		#endregion // AlignsGridLinesToPixels

		#region PlotAreaMargin

		/// <summary>
		/// Gets/Sets the specified margin for the plot area i.e. the area which holds the series inside the chart control. Normally this is a calculated property based on the series, but users may override the values. The values are 
		/// used whenever the ComputedPlotAreaMarginMode property is set to a non-Automatic setting. If the chart needs to compute the value the value of the PlotAreaMargin property will be updated. 
		/// </summary>
		/// <seealso cref="ComputedPlotAreaMarginMode"/>
		public System.Windows.Thickness PlotAreaMargin
		{
			get
			{
				return this._plotAreaMargin;
			}

			set
			{
				System.Windows.Thickness oldValue = this._plotAreaMargin;
				this._plotAreaMargin = value;

				if (value != oldValue)
				{
					this.OnPropertyUpdated(
						PlotAreaMarginPropertyName,
						oldValue,
						value);
				}
			}
		}

		/// <summary>
		/// Called when the plot area margins change.
		/// </summary>
		protected void OnPlotAreaMarginsChanged() { }

		#endregion // PlotAreaMargin

		#region ComputedPlotAreaMarginMode

		/// <summary>
		/// Specifies the method that the XamDataChart control should use when computing the margins of its plot area. This property specifies how the the chart should match/keep together its axes at the margins or specifies whether the specified margins (via the PlotAreaMargin property) should be used a-priori.
		/// <para class="body">
		/// Computed margins must be used when the value of axis properties such as  <see cref="NumericAxisBase.IsAutoMarginsEnabled"/> and <see cref="DataTemplateAxis.HasEndShortLabels"/> causes the margins of the axes to not be synchronized. For a chart that contains more than one axis on each of its axis locations (<see cref="AxisBase.AxisLocation"/>) it is recommended the the margins are computed via one of the modes that begins with Tight.
		/// </para>
		/// <para class="note">
		/// <b>Note:</b> the Automatic mode computes more tightly packed margins than Manual mode and as a result use less space for margins, but doesn't correlate all of the axes and place them on top of each other.
		/// </para>
		/// </summary>
		/// <example>
		/// <para class="body">The following are some examples of what the different computed margin modes will generate based on the current configuration of the chart</para>
		/// <para class="body">
		/// Capture of the chart in Manual mode. Note that each axis is represented by the same color (i.e. red - the row axis, green - almost horizontal axes, yellow - vertical axes)
		/// <image url="../images/Runtime_Chart_Computed_Margin_Mode_Manual.png"/>
		/// </para>
		/// <para class="body">
		/// Capture of the chart in SyncAxesMargins mode. This method brings back the axes into their plot area, however it doesn't match the inclinations of the axes.
		/// <image url="../images/Runtime_Chart_Computed_Margin_Mode_SyncAxesMargins.png"/>
		/// </para>
		/// <para class="body">
		/// Capture of the chart in TightSyncAxesMargins mode. This method reduces the margins required for the chart shown in SyncAxesMargins, but unlike Automatic mode, also brings the axes back into their plot area.
		/// <image url="../images/Runtime_Chart_Computed_Margin_Mode_TightSyncAxesMargins.png"/>
		/// </para>
		/// <para class="body">
		/// Capture of the chart in Automatic mode. This method reduces the margins required for the chart further than those shown in TightSyncAxesMargins, while synchronizing the axes, however while tight, the axes are positioned one after the other.
		/// <image url="../images/Runtime_Chart_Computed_Margin_Mode_Automatic.png"/>
		/// </para>
		/// </example>
		/// <see cref="PlotAreaMargin"/>
		[WidgetDefaultString("auto")]
		public ComputedPlotAreaMarginMode ComputedPlotAreaMarginMode
		{
			get
			{
				return this._ComputedPlotAreaMarginMode;
			}

			set
			{
				var oldValue = this.ComputedPlotAreaMarginMode;
				if (value != oldValue)
				{
					this._ComputedPlotAreaMarginMode = value;
					this.OnPropertyUpdated(ComputedPlotAreaMarginModePropertyName, oldValue, this.ComputedPlotAreaMarginMode);
				}
			}
		}

		/// <summary>
		/// A method for handling differences in whether the computed margin mode should be Manual, vs. other modes
		/// </summary>
		protected virtual ComputedPlotAreaMarginMode ResolveComputedPlotAreaMarginMode()
		{
			return this.ComputedPlotAreaMarginMode;
		}
		#endregion // ComputedPlotAreaMarginMode
		
		#region SeriesPlotAreaMarginHorizontalMode

		/// <summary>
		/// Specifies the method that the XamDataChart control should use when computing the horizontal margins of its plot area. 
		/// This property specifies how the DataChart should match/keep together its axes at the margins or specifies whether the 
		/// specified horizontal margins (specifically <see cref="System.Windows.Thickness.Left"/> and <see cref="System.Windows.Thickness.Right"/> properties 
		/// of the <see cref="PlotAreaMargin"/> property) should be used a-priori.
		/// </summary>
		[WidgetDefaultString("auto")]
		public SeriesPlotAreaMarginHorizontalMode SeriesPlotAreaMarginHorizontalMode
		{
			get
			{
				return this._SeriesPlotAreaMarginHorizontalMode;
			}
			
			set
			{
				var oldValue = this.SeriesPlotAreaMarginHorizontalMode;
				if (value != oldValue)
				{
					this._SeriesPlotAreaMarginHorizontalMode = value;
					this.OnPropertyUpdated(SeriesPlotAreaMarginHorizontalModePropertyName, oldValue, this.SeriesPlotAreaMarginHorizontalMode);
				}
			}
		}

		#endregion // SeriesPlotAreaMarginHorizontalMode
	}
}
