/*
 * Builds the chart toolbar's menu tree and carries out the commands that the toolbar sends back
 * for a SeriesViewer. GetDesiredToolbarActions returns nested ToolAction info objects whose Name
 * values reappear as CommandId strings in OnToolCommandExecuting, which dispatches each one to a
 * handler. Most analysis handlers go through ToggleAutomaticSeries, which adds or removes an
 * overlay series in the viewer's automatic series manager, based on the command's IsChecked
 * argument. Trend commands instead set a trend line type through the lazily created series
 * proxies. Gridline state is kept across calls in _trackedAxis, and image copy keeps the pending
 * command in a field until the viewer's ImageCaptured event arrives.
 */
using System;
using System.Linq;
using Infragistics.Controls.Toolbar;
using Infragistics;
using System.Windows.Media;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.Interactions.Primitives;
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
	[System.Runtime.CompilerServices.TSImportModuleAttribute("igniteui-core/type", "TypeRegistrar")]
	internal class DataChartToolbarProvider : IDataChartToolbarProvider
	{
        /// <summary>
        /// Created on first use by the matching protected property, so the three proxy instances
        /// exist only once a command needs them and are then reused for the provider's lifetime.
        /// </summary>
        private IHorizontalAnchoredCategorySeriesProxy _horizontalAnchoredCategorySeriesProxy;
        private IFinancialPriceSeriesProxy _financialPriceSeriesProxy;
        private IAnnotationLayerProxy _annotationLayerProxy;

		public object Container
		{
			get;
			set;
		}

		/// <summary>
		/// Lazily creates the category series proxy on first read; later reads return the same
		/// instance. No locking is done, so it assumes calls come from a single thread.
		/// </summary>
		protected IHorizontalAnchoredCategorySeriesProxy HorizontalAnchoredCategorySeriesProxy
		{
			get
			{
                if (_horizontalAnchoredCategorySeriesProxy == null)
                {
                    _horizontalAnchoredCategorySeriesProxy = new HorizontalAnchoredCategorySeriesProxy();
                }

                return _horizontalAnchoredCategorySeriesProxy;
			}
		}

        /// <summary>
        /// Returns true, so every check against it passes and callers go on to read the proxy
        /// property.
        /// </summary>
        private bool HasHorizontalAnchoredCategorySeriesProxy
        {
            get
            {
                return true;
            }
        }

		/// <summary>
		/// Same lazy creation as the category proxy, used to set trend lines on financial series.
		/// </summary>
		protected IFinancialPriceSeriesProxy FinancialPriceSeriesProxy
		{
			get
			{
                if (_financialPriceSeriesProxy == null)
                {
                    _financialPriceSeriesProxy = new FinancialPriceSeriesProxy();
                }

                return _financialPriceSeriesProxy;
			}
		}

        /// <summary>
        /// Returns true, so every financial branch depends only on IsFinancialSeries and
        /// MatchesType.
        /// </summary>
        private bool HasFinancialPriceSeriesProxy
        {
            get
            {
                return true;
            }
        }

		/// <summary>
		/// Lazily created proxy that builds crosshair, value, callout and final value layers for
		/// the automatic series handlers.
		/// </summary>
		protected IAnnotationLayerProxy AnnotationLayerProxy
		{
			get
			{
                if (_annotationLayerProxy == null)
                {
                    _annotationLayerProxy = new AnnotationLayerProxy();
                }

                return _annotationLayerProxy;
			}
		}

        /// <summary>
        /// Returns true, so the annotation check in ToggleAutomaticSeries never blocks series
        /// creation.
        /// </summary>
        private bool HasAnnotationLayerProxy
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Maps each category axis that gridlines were turned on for to the major stroke it should
        /// get back. Entries are added only in OnGridCommand's enabled branch and are never
        /// removed, so an axis keeps its first recorded brush.
        /// </summary>
        FastIterationDictionary<Axis, Brush> _trackedAxis = new FastIterationDictionary<Axis, Brush>();
		/// <summary>
		/// Retrieves the commands to produce the desired set of buttons in the toolbar.
		/// </summary>
		/// <returns>The toolbar action info.</returns>
		public ToolActionInfo[] GetDesiredToolbarActions()
		{
			// Icon registration happens before any info object below names the ChartToolbarIcons
			// collection.
			DataChartToolbarIcons.Register();

			//Zoom commands
			ToolActionIconButtonInfo zoomReset = new ToolActionIconButtonInfo() { Name = "ZoomReset", IconName = "reset", IconCollectionName = "ChartToolbarIcons", Title = "Reset" };

			// The zoom menu shows the zoomin icon and holds the header, Zoom In and Zoom Out
			// entries from GetZoomActions.
			ToolActionIconMenuInfo zoomMenu = new ToolActionIconMenuInfo() { Name = "ZoomMenu", IconName = "zoomin", IconCollectionName = "ChartToolbarIcons", 
				Actions = this.GetZoomActions()
			};

			// Each group header is followed by a separator flagged IsGroupHeaderSeparator. The
			// Analyze and Helpers sections both use this pattern inside analyzeMenu.
			ToolActionGroupHeaderInfo analyzeHeader = new ToolActionGroupHeaderInfo() { Name = "AnalyzeHeader", Title = "Analyze" };

			ToolActionSeparatorInfo analyzeHeaderSep = new ToolActionSeparatorInfo() { Name = "AnalyzeHeaderSeparator", IsGroupHeaderSeparator = true };

			// Lines
			ToolActionLabelInfo linesMenu = new ToolActionLabelInfo() { Name = "LinesMenu", Title = "Lines", IconName = "analyze-lines", IconCollectionName = "ChartToolbarIcons",
				Actions = this.GetLinesActions()
			};

			// Plain separators have a Name but no flag and divide items within a section.
			ToolActionSeparatorInfo linesSep = new ToolActionSeparatorInfo() { Name = "LinesMenuSeparator" };

			// Trends
			ToolActionLabelInfo trendsMenu = new ToolActionLabelInfo() { Name = "TrendsMenu", Title = "Trends", IconName = "analyze-trends", IconCollectionName = "ChartToolbarIcons",
				Actions = this.GetTrendsActions()
			};

			// Helpers
			ToolActionGroupHeaderInfo helpersHeader = new ToolActionGroupHeaderInfo() { Name = "HelpersHeader", Title = "Helpers" };

			// Separates the Helpers header from its items, like analyzeHeaderSep does for Analyze.
			ToolActionSeparatorInfo helpersHeaderSep = new ToolActionSeparatorInfo() { Name = "HelpersHeaderSeparator", IsGroupHeaderSeparator = true };

			// Checkbox names such as SeriesAvg, ShowGridlines and ShowCrosshairs are the CommandId
			// values matched in OnToolCommandExecuting, so renaming one here needs the same change
			// there.
			ToolActionCheckboxInfo seriesAvg = new ToolActionCheckboxInfo() { Name = "SeriesAvg", Title = "Series Average", IconName = "analyze-seriesavg", IconCollectionName = "ChartToolbarIcons" };

			ToolActionSeparatorInfo seriesAvgSep = new ToolActionSeparatorInfo() { Name = "SeriesAvgSeparator" };

			ToolActionLabelInfo valueLabelsMenu = new ToolActionLabelInfo() { Name = "ValueLabelsMenu", Title = "Value Labels", IconName = "analyze-valuelabels", IconCollectionName = "ChartToolbarIcons",
				Actions = this.GetValueLabelsActions()
			};

			// The only separator given an explicit size; 10 is converted with
			// DeviceUtils.ToPixelUnits, so the actual pixel gap depends on the device.
			ToolActionSeparatorInfo helpersSectionSep = new ToolActionSeparatorInfo() { Name = "HelpersSectionSeparator", Size = DeviceUtils.ToPixelUnits(10d) };

			ToolActionCheckboxInfo gridlines = new ToolActionCheckboxInfo() { Name = "ShowGridlines", Title = "Grid", IconName = "analyze-grid", IconCollectionName = "ChartToolbarIcons" };

			ToolActionSeparatorInfo gridSep = new ToolActionSeparatorInfo() { Name = "GridSeparator" };

			ToolActionCheckboxInfo crosshairs = new ToolActionCheckboxInfo() { Name = "ShowCrosshairs", Title = "Crosshairs", IconName = "analyze-crosshairs", IconCollectionName = "ChartToolbarIcons" };

			// Order in this array is the display order, from the Analyze header down to the
			// crosshairs checkbox.
			ToolActionIconMenuInfo analyzeMenu = new ToolActionIconMenuInfo() { Name = "AnalyzeMenu", IconName = "analyze", IconCollectionName = "ChartToolbarIcons",
				Actions = new ToolActionInfo[]
				{
					analyzeHeader,
					analyzeHeaderSep,
					linesMenu,
					linesSep,
					trendsMenu,
					helpersHeader,
					helpersHeaderSep,
					seriesAvg,
					seriesAvgSep,
					valueLabelsMenu,
					helpersSectionSep,
					gridlines,
					gridSep,
					crosshairs
				}
			};

			ToolActionGroupHeaderInfo copyHeader = new ToolActionGroupHeaderInfo() { Name = "CopyHeader", Title = "Copy..." };

			// CloseOnExecute is set only on this entry, and its command is the one
			// OnToolCommandExecuting reports as Async.
			ToolActionLabelInfo copyImage = new ToolActionLabelInfo() { Name = "CopyAsImage", Title = "As Image", IconName = "copy-image", IconCollectionName = "ChartToolbarIcons", CloseOnExecute = true };

			ToolActionLabelInfo copyTable = new ToolActionLabelInfo() { Name = "CopyAsTable", Title = "Table Data", IconName = "copy-table", IconCollectionName = "ChartToolbarIcons" };

			// The copy menu's array holds copyHeader and copyImage.
			ToolActionIconMenuInfo copyMenu = new ToolActionIconMenuInfo() { Name = "CopyMenu", IconName = "copy", IconCollectionName = "ChartToolbarIcons", 
				Actions = new ToolActionInfo[]{ 
					copyHeader,
					copyImage
				}
			};

			// A new array and new info objects are built on each call, so callers may hold or
			// alter the result without affecting later calls.
			return new ToolActionInfo[]
			{ 
				zoomReset,
				zoomMenu,
				new ToolActionSeparatorInfo() {Name = "ZoomMenuSeparator" },
				analyzeMenu,
				new ToolActionSeparatorInfo() { Name = "AnalyzeMenuSeparator" },
				copyMenu
			};
		}
		/// <summary>
		/// Returns the Zoom submenu as header, Zoom In and Zoom Out; the ZoomIn and ZoomOut names
		/// map to handlers that call the viewer's zoom methods.
		/// </summary>
		private ToolActionInfo[] GetZoomActions()
		{
			ToolActionGroupHeaderInfo zoomHeader = new ToolActionGroupHeaderInfo() { Name = "ZoomHeader", Title = "Zoom" };

			ToolActionLabelInfo zoomIn = new ToolActionLabelInfo() { Name = "ZoomIn", IconName = "zoomin", IconCollectionName = "ChartToolbarIcons", Title = "Zoom In" };

			ToolActionLabelInfo zoomOut = new ToolActionLabelInfo() { Name = "ZoomOut", IconName = "zoomout", IconCollectionName = "ChartToolbarIcons", Title = "Zoom Out" };

			return new ToolActionInfo[] { zoomHeader, zoomIn, zoomOut };
		}

		/// <summary>
		/// Returns the Lines submenu: a header, a header separator and three checkboxes whose names
		/// map to OnMaxValueCommand, OnMinValueCommand and OnAvgValueCommand.
		/// </summary>
		private ToolActionInfo[] GetLinesActions()
		{
			ToolActionGroupHeaderInfo linesHeader = new ToolActionGroupHeaderInfo() { Name = "LinesHeader", Title = "Lines" };

			// This separator has no Name, unlike the separators in GetDesiredToolbarActions.
			ToolActionSeparatorInfo linesSep = new ToolActionSeparatorInfo() { IsGroupHeaderSeparator = true };

			ToolActionCheckboxInfo maxValue = new ToolActionCheckboxInfo() { Name = "MaxValue", Title = "Max value", IconName = "analyze-lines-maxvalue", IconCollectionName = "ChartToolbarIcons" };

			ToolActionCheckboxInfo minValue = new ToolActionCheckboxInfo() { Name = "MinValue", Title = "Min value", IconName = "analyze-lines-minvalue", IconCollectionName = "ChartToolbarIcons" };

			ToolActionCheckboxInfo average = new ToolActionCheckboxInfo() { Name = "Average", Title = "Average", IconName = "analyze-seriesavg", IconCollectionName = "ChartToolbarIcons" };

			return new ToolActionInfo[] { linesHeader, linesSep, maxValue, minValue, average  };
		}

		/// <summary>
		/// Returns the Trends submenu as four radio entries that all carry Channel "trends". Each
		/// entry's Name maps to a handler that sets the same TrendLineType on every matching
		/// series.
		/// </summary>
		private ToolActionInfo[] GetTrendsActions()
		{
			ToolActionGroupHeaderInfo trendsHeader = new ToolActionGroupHeaderInfo() { Name = "TrendsHeader", Title = "Trends" };

			ToolActionSeparatorInfo trendsSep = new ToolActionSeparatorInfo() { IsGroupHeaderSeparator = true };

			ToolActionRadioInfo exponential = new ToolActionRadioInfo() { Name = "Exponential", Title = "Exponential", IconName = "analyze-trends-exp", IconCollectionName = "ChartToolbarIcons", Channel = "trends" };

			ToolActionRadioInfo linear = new ToolActionRadioInfo() { Name = "Linear", Title = "Linear", IconName = "analyze-trends-trendline", IconCollectionName = "ChartToolbarIcons", Channel = "trends" };

			ToolActionRadioInfo logarithmic = new ToolActionRadioInfo() { Name = "Logarithmic", Title = "Logarithmic", IconName = "analyze-trends-log", IconCollectionName = "ChartToolbarIcons", Channel = "trends" };

			// The None entry uses the ig-NoIcon icon name and sets no IconCollectionName.
			ToolActionRadioInfo none = new ToolActionRadioInfo() { Name = "NoTrends", Title = "None", Channel = "trends", IconName = "ig-NoIcon" };

			return new ToolActionInfo[] { trendsHeader, trendsSep, exponential, linear, logarithmic, none };
		}

		/// <summary>
		/// Builds a time highlight submenu of four radio entries sharing Channel "time". None of
		/// their names has a case in OnToolCommandExecuting.
		/// </summary>
		private ToolActionInfo[] GetTPHActions()
		{
			ToolActionGroupHeaderInfo tphHeader = new ToolActionGroupHeaderInfo() { Name = "TimePeriodHighlightHeader", Title = "TIME HIGHLIGHT" };

			ToolActionSeparatorInfo tphSep = new ToolActionSeparatorInfo() { IsGroupHeaderSeparator = true };

			ToolActionRadioInfo quarters = new ToolActionRadioInfo() { Name = "Quarters", Title = "Quarters", Channel = "time" };

			ToolActionRadioInfo seasons = new ToolActionRadioInfo() { Name = "Seasons", Title = "Seasons", Channel = "time" };

			ToolActionRadioInfo weekends = new ToolActionRadioInfo() { Name = "Weekends", Title = "Weekends", Channel = "time" };

			ToolActionRadioInfo workdays = new ToolActionRadioInfo() { Name = "WorkDays", Title = "Work days", Channel = "time" };

			return new ToolActionInfo[] { tphHeader, tphSep, quarters, seasons, weekends, workdays };
		}

		/// <summary>
		/// Returns the Value Labels submenu. Its two checkboxes map to OnShowValueLabels, which
		/// adds a callout layer, and OnShowLastValueLabel, which adds a final value layer.
		/// </summary>
		private ToolActionInfo[] GetValueLabelsActions()
		{
			ToolActionGroupHeaderInfo valueLabelsHeader = new ToolActionGroupHeaderInfo() { Name = "ValueLabelsHeader", Title = "Value Labels" };

			ToolActionSeparatorInfo valueLabelsHeaderSep = new ToolActionSeparatorInfo() { IsGroupHeaderSeparator = true };

			ToolActionCheckboxInfo showValueLabels = new ToolActionCheckboxInfo() { Name = "ShowValueLabels", Title = "Show Value Labels", IconName = "analyze-valuelabels", IconCollectionName = "ChartToolbarIcons" };

			ToolActionCheckboxInfo showLastValueLabels = new ToolActionCheckboxInfo() { Name = "ShowLastValueLabel", Title = "Show Last Value Label", IconName = "analyze-valuelabels-showlast", IconCollectionName = "ChartToolbarIcons" };

			return new ToolActionInfo[] { valueLabelsHeader, valueLabelsHeaderSep, showValueLabels, showLastValueLabels };
		}

		/// <summary>
		/// Called when a command occurs within the toolbar.
		/// </summary>
		/// <param name="target">The target.</param>
		/// <param name="command">The tool command sent.</param>
		/// <returns>The execution state of the command.</returns>
		public ToolCommandExecutionState OnToolCommandExecuting(SeriesViewer target, ToolCommand command)
		{
			// Any CommandId without a case, such as menu or header names, falls through and is
			// reported as Handled with no action taken.
			switch (command.CommandId)
			{
				case "ZoomReset": this.OnZoomResetCommand(target, command); break;
				case "ZoomIn": this.OnZoomInCommand(target, command); break;
				case "ZoomOut": this.OnZoomOutCommand(target, command); break;
				//analyze.

				case "ShowCrosshairs": this.OnCrosshairsCommand(target, command); break;
				case "ShowGridlines": this.OnGridCommand(target, command); break;

				//lines
				case "MaxValue": this.OnMaxValueCommand(target, command); break;
				case "MinValue": this.OnMinValueCommand(target, command); break;
				case "Average": this.OnAvgValueCommand(target, command); break;

				//trends
				case "Exponential": this.OnExponentialCommand(target, command); break;
				case "Linear": this.OnLinearCommand(target, command); break;
				case "Logarithmic": this.OnLogarithmicCommand(target, command); break;
				case "NoTrends": this.OnNoTrendsCommand(target, command); break;

				//helpers
				case "SeriesAvg": this.OnSeriesAvgCommand(target, command); break;
				case "ShowValueLabels": this.OnShowValueLabels(target, command); break;
				case "ShowLastValueLabel": this.OnShowLastValueLabel(target, command); break;
				//copy
				case "CopyAsImage": this.OnCopyAsImage(target, command); return ToolCommandExecutionState.Async;

			}
			
			return ToolCommandExecutionState.Handled;
		}

		/// <summary>
		/// Returns the IsChecked value only when the command's id equals desiredCommand. A wrong
		/// id, or an argument list without IsChecked, yields false, which the toggle handlers treat
		/// as off. The value must be a boxed bool, or the cast throws.
		/// </summary>
		private bool IsCommandEnabled(ToolCommand command, string desiredCommand)
		{
			if (command.CommandId == desiredCommand)
			{
				foreach (ToolCommandArgument argument in command.ArgumentsList)
				{
					if (argument.ArgumentName == "IsChecked")
					{
						return (bool)argument.Value;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Adds a crosshair overlay when checked and removes it when unchecked. The factory also
		/// turns on crosshair display on the axes for the new layer.
		/// </summary>
		private void OnCrosshairsCommand(SeriesViewer target, ToolCommand command)
		{

			ToggleAutomaticSeries(target, command, "ShowCrosshairs", AutomaticSeriesPurpose.ToolbarCrosshairs, () =>
			{
				Series crosshairsSeries = (Series)this.AnnotationLayerProxy.CreateCrosshairLayer();
				this.AnnotationLayerProxy.SetCrosshairOnAxesEnabled(crosshairsSeries, true);
				return new AutomaticSeriesRequest()
				{
					Purpose = AutomaticSeriesPurpose.ToolbarCrosshairs,
					IsOverlay = true,
					Series = crosshairsSeries
				};
			});
			

		}

		private void OnGridCommand(SeriesViewer target, ToolCommand command)
		{
			// When unchecked, only axes already in _trackedAxis are changed. If gridlines were
			// never turned on, the dictionary is empty and nothing happens.
			if (!IsCommandEnabled(command, "ShowGridlines"))
			{
				for (int x = 0; x < _trackedAxis.KeyList.Count; x++)
				{
					Axis key = _trackedAxis.KeyList[x];
					if (key.ActualMajorStroke != null)
					{
						// A fully transparent brush (all four ARGB bytes zero) hides the major
						// gridlines while keeping the axis in the dictionary. The recorded brush
						// can then be put back when the box is checked again.
						key.MajorStroke = BrushUtil.FromArgb((byte)0, (byte)0, (byte)0,(byte)0);
					}
				}
				return;
			}

			// Only a XamDataChart exposes the Axes collection used here; any other SeriesViewer
			// leaves gridlines unchanged.
			XamDataChart cht = target as XamDataChart;
			if (cht != null)
			{
				for (int x = 0; x < cht.Axes.Count; x++)
				{
					var axis = cht.Axes[x];
					// A tracked axis gets its recorded brush back. An untracked category axis is
					// recorded on first sight, and non-category axes are skipped. For example, a
					// first check on a chart with a category axis whose MajorStroke is null gives
					// it DefaultAxisMajorStroke and stores that brush. Unchecking makes it
					// transparent, and checking again restores DefaultAxisMajorStroke.
					if (_trackedAxis.ContainsKey(axis))
					{
						axis.MajorStroke = _trackedAxis[axis];
					}
					else if (axis.IsCategory)
					{
						if (axis.MajorStroke == null)
						{
							axis.MajorStroke = cht.DefaultAxisMajorStroke;
							_trackedAxis.Add(axis, cht.DefaultAxisMajorStroke);
						}
						else
						{
							_trackedAxis.Add(axis, axis.MajorStroke);
						}
					}
				}
			}
		}

		private void OnExponentialCommand(SeriesViewer target, ToolCommand command)
		{
            // Returns early only if the category proxy is unavailable; since that property returns
            // true, the method goes on to the IsChecked test.
            if (!this.HasHorizontalAnchoredCategorySeriesProxy)
            {
                return;
            }

            // Radio commands act only when IsChecked is true, so the event for the entry being
            // deselected changes nothing.
            if (IsCommandEnabled(command, "Exponential"))
			{
				foreach (Series s in target.Series)
				{
					// Category series are handled only by the category proxy. A category series
					// that MatchesType rejects is skipped and never falls through to the financial
					// branch.
					if (s.IsCategory)
					{ if (this.HasHorizontalAnchoredCategorySeriesProxy && this.HorizontalAnchoredCategorySeriesProxy.MatchesType(s))
						{
							this.HorizontalAnchoredCategorySeriesProxy.SetTrendLineType(s, TrendLineType.ExponentialFit);
						}
					}
					else if (s.IsFinancialSeries
                        && this.HasFinancialPriceSeriesProxy 
                        && this.FinancialPriceSeriesProxy.MatchesType(s))
					{
						this.FinancialPriceSeriesProxy.SetTrendLineType(s, TrendLineType.ExponentialFit);
					}
				}
			}
		}

		/// <summary>
		/// Same flow as OnExponentialCommand, with LinearFit as the trend type.
		/// </summary>
		private void OnLinearCommand(SeriesViewer target, ToolCommand command)
		{
            if (!this.HasHorizontalAnchoredCategorySeriesProxy)
            {
                return;
            }

            if (IsCommandEnabled(command, "Linear"))
			{
				foreach (Series s in target.Series)
				{
					if (s.IsCategory)
					{
						if (this.HasHorizontalAnchoredCategorySeriesProxy && this.HorizontalAnchoredCategorySeriesProxy.MatchesType(s))
						{
							this.HorizontalAnchoredCategorySeriesProxy.SetTrendLineType(s, TrendLineType.LinearFit);
						}
					}
					else if (s.IsFinancialSeries
                        && this.HasFinancialPriceSeriesProxy 
                        && this.FinancialPriceSeriesProxy.MatchesType(s))
					{
						this.FinancialPriceSeriesProxy.SetTrendLineType(s, TrendLineType.LinearFit);
					}
				}
			}
		}

		/// <summary>
		/// Same dispatch as the other trend handlers, but with no early proxy guard before the
		/// IsChecked test.
		/// </summary>
		private void OnLogarithmicCommand(SeriesViewer target, ToolCommand command)
		{
			if (IsCommandEnabled(command, "Logarithmic"))
			{
				foreach (Series s in target.Series)
				{
					if (s.IsCategory)
					{
						if (this.HasHorizontalAnchoredCategorySeriesProxy &&
                            this.HorizontalAnchoredCategorySeriesProxy.MatchesType(s))
						{
							this.HorizontalAnchoredCategorySeriesProxy.SetTrendLineType(s, TrendLineType.LogarithmicFit);
						}
					}
					else if (s.IsFinancialSeries
                        && this.HasFinancialPriceSeriesProxy 
                        && this.FinancialPriceSeriesProxy.MatchesType(s))
					{
						this.FinancialPriceSeriesProxy.SetTrendLineType(s, TrendLineType.LogarithmicFit);
					}
				}
			}
		}

		/// <summary>
		/// Clears trend lines by setting TrendLineType.None on the same set of series the other
		/// trend handlers touch.
		/// </summary>
		private void OnNoTrendsCommand(SeriesViewer target, ToolCommand command)
		{
			if (IsCommandEnabled(command, "NoTrends"))
			{
				foreach (Series s in target.Series)
				{
					if (s.IsCategory)
					{
                        if (this.HasHorizontalAnchoredCategorySeriesProxy && 
                            this.HorizontalAnchoredCategorySeriesProxy.MatchesType(s))
						{
							this.HorizontalAnchoredCategorySeriesProxy.SetTrendLineType(s, TrendLineType.None);
						}
					}
					else if (s.IsFinancialSeries && this.HasFinancialPriceSeriesProxy && this.FinancialPriceSeriesProxy.MatchesType(s))
					{
						this.FinancialPriceSeriesProxy.SetTrendLineType(s, TrendLineType.None);
					}
				}
			}
		}

		/// <summary>
		/// Shared on/off logic for the overlay layers. When checked it adds one request only if
		/// none with this purpose exists yet, so a repeated check does not stack layers. When
		/// unchecked it removes all requests with that purpose. The createSeries factory runs only
		/// on the add path, so any side effects inside it happen once per add.
		/// </summary>
		private void ToggleAutomaticSeries(SeriesViewer target, ToolCommand command, string argumentName, AutomaticSeriesPurpose purpose, Func<AutomaticSeriesRequest> createSeries)
		{
			bool isCommandEnabled = this.IsCommandEnabled(command, argumentName);
			// The manager is fetched from the viewer on each call rather than cached, so every
			// toggle acts on the viewer that sent the command.
			AutomaticSeriesManager manager = new Func<AutomaticSeriesManager>(() => target.GetAutomaticSeriesManager(target)).Invoke();
			if (isCommandEnabled && !manager.HasPurpose(purpose) && this.HasAnnotationLayerProxy && createSeries != null)
			{
				manager.AutomaticSeries.Add(createSeries.Invoke());
			}

			// Checked and unchecked are exclusive, so one call either adds or removes, never both.
			if (!isCommandEnabled && manager.HasPurpose(purpose))
			{
				manager.RemoveRequestsWithPurpose(purpose);
			}
		}

		/// <summary>
		/// Adds a value layer in GlobalMaximum mode with its axis annotation shown, drawn with an
		/// opaque brush (alpha 255). The min and average handlers build the same layer with a
		/// different mode and colour.
		/// </summary>
		private void OnMaxValueCommand(SeriesViewer target, ToolCommand command)
		{
			this.ToggleAutomaticSeries(target, command, "MaxValue", AutomaticSeriesPurpose.ToolbarMaxValueLayer, () =>
			{
				Series sr = (Series)this.AnnotationLayerProxy.CreateValueLayer();
				this.AnnotationLayerProxy.SetValueMode(sr, Infragistics.Controls.Charts.ValueLayerValueMode.GlobalMaximum);
				this.AnnotationLayerProxy.SetValueAxisAnnotationEnabled(sr, true);
				this.AnnotationLayerProxy.SetBrush(sr, BrushUtil.FromArgb((byte)255,(byte)99, (byte)208, (byte)0));
				return new AutomaticSeriesRequest()
				{
					Purpose = AutomaticSeriesPurpose.ToolbarMaxValueLayer,
					IsOverlay = true,
					Series = sr
				};
			});
		}
		/// <summary>
		/// Same as the max handler, but GlobalMinimum mode with its own opaque brush and the
		/// ToolbarMinValueLayer purpose.
		/// </summary>
		private void OnMinValueCommand(SeriesViewer target, ToolCommand command)
		{
			this.ToggleAutomaticSeries(target, command, "MinValue", AutomaticSeriesPurpose.ToolbarMinValueLayer, () =>
			{
				Series sr = (Series)this.AnnotationLayerProxy.CreateValueLayer();
				this.AnnotationLayerProxy.SetValueMode(sr, Infragistics.Controls.Charts.ValueLayerValueMode.GlobalMinimum);
				this.AnnotationLayerProxy.SetValueAxisAnnotationEnabled(sr, true);
				this.AnnotationLayerProxy.SetBrush(sr, BrushUtil.FromArgb((byte)255, (byte)246, (byte)93, (byte)80));
				return new AutomaticSeriesRequest()
				{
					Purpose = AutomaticSeriesPurpose.ToolbarMinValueLayer,
					IsOverlay = true,
					Series = sr
				};
			});
		}



		/// <summary>
		/// Same as the max handler, but GlobalAverage mode under the ToolbarAvgValueLayer purpose.
		/// </summary>
		private void OnAvgValueCommand(SeriesViewer target, ToolCommand command)
		{
			this.ToggleAutomaticSeries(target, command, "Average", AutomaticSeriesPurpose.ToolbarAvgValueLayer, () =>
			{
				Series sr = (Series)this.AnnotationLayerProxy.CreateValueLayer();
				this.AnnotationLayerProxy.SetValueMode(sr, Infragistics.Controls.Charts.ValueLayerValueMode.GlobalAverage);
				this.AnnotationLayerProxy.SetValueAxisAnnotationEnabled(sr, true);
				this.AnnotationLayerProxy.SetBrush(sr, BrushUtil.FromArgb((byte)255, (byte)248, (byte)173, (byte)118));
				return new AutomaticSeriesRequest()
				{
					Purpose = AutomaticSeriesPurpose.ToolbarAvgValueLayer,
					IsOverlay = true,
					Series = sr
				};
			});
		}

		/// <summary>
		/// Uses ValueLayerValueMode.Average and sets no brush, unlike the three Lines handlers. Its
		/// own purpose lets it be toggled independently of the Lines average.
		/// </summary>
		private void OnSeriesAvgCommand(SeriesViewer target, ToolCommand command)
		{
			this.ToggleAutomaticSeries(target, command, "SeriesAvg", AutomaticSeriesPurpose.ToolbarSeriesAvgLayer, () =>
			{
				Series sr = (Series)this.AnnotationLayerProxy.CreateValueLayer();
				this.AnnotationLayerProxy.SetValueMode(sr, Infragistics.Controls.Charts.ValueLayerValueMode.Average);
				this.AnnotationLayerProxy.SetValueAxisAnnotationEnabled(sr, true);
				return new AutomaticSeriesRequest()
				{
					Purpose = AutomaticSeriesPurpose.ToolbarSeriesAvgLayer,
					IsOverlay = true,
					Series = sr
				};
			});
		}


		/// <summary>
		/// Before the callout layer is built, any matching category series with MarkerType.None is
		/// switched to MarkerType.Hidden. Series that already have another marker type keep it.
		/// Removal on uncheck touches only the callout request, not these marker settings.
		/// </summary>
		private void OnShowValueLabels(SeriesViewer target, ToolCommand command)
		{
			this.ToggleAutomaticSeries(target, command, "ShowValueLabels", AutomaticSeriesPurpose.ToolbarCallouts, () =>
			{
				foreach (Series item in target.Series)
				{
					if (item.IsCategory && HasHorizontalAnchoredCategorySeriesProxy && HorizontalAnchoredCategorySeriesProxy.MatchesType(item) && HorizontalAnchoredCategorySeriesProxy.GetMarkerType(item) == MarkerType.None)
					{
						HorizontalAnchoredCategorySeriesProxy.SetMarkerType(item, MarkerType.Hidden);
					}
				}

				var sr = (Series)this.AnnotationLayerProxy.CreateCalloutLayer();
				this.AnnotationLayerProxy.SetIsAutoCalloutBehaviorEnabled(sr, true);
				return new AutomaticSeriesRequest()
				{
					Purpose = AutomaticSeriesPurpose.ToolbarCallouts,
					IsOverlay = true,
					Series = sr
				};
			});
		}

		/// <summary>
		/// Before the final value layer is added, every numeric axis used by any series gets
		/// ShouldAvoidAnnotationCollisions set to true. A series whose GetAxes returns null is
		/// skipped.
		/// </summary>
		private void OnShowLastValueLabel(SeriesViewer target, ToolCommand command)
		{
			this.ToggleAutomaticSeries(target, command, "ShowLastValueLabel", AutomaticSeriesPurpose.ToolbarFinalValue, () =>
			{
				foreach (Series item in target.Series)
				{
					Axis[] axes = item.GetAxes();
					if (axes != null)
					{
						foreach (var axis in axes)
						{
							if (axis.IsNumeric)
							{
								axis.ShouldAvoidAnnotationCollisions = true;
							}
						}
					}
				}

				var sr = (Series)this.AnnotationLayerProxy.CreateFinalValueLayer();
				return new AutomaticSeriesRequest()
				{
					Purpose = AutomaticSeriesPurpose.ToolbarFinalValue,
					IsOverlay = true,
					Series = sr
				};
			});
		}

		/// <summary>
		/// Holds the copy command between CaptureImage and the ImageCaptured event. There is one
		/// field, so it always holds the most recent copy command.
		/// </summary>
		private ToolCommand _pendingCaptureCommand = null;
		/// <summary>
		/// The command is stored and the handler is attached before CaptureImage is called, so the
		/// event is caught even if the viewer raises it during that call. The image is requested as
		/// Base64 and is also added to the clipboard.
		/// </summary>
		private void OnCopyAsImage(SeriesViewer target, ToolCommand command)
		{
			this._pendingCaptureCommand = command;
			Infragistics.CaptureImageSettings settings = new CaptureImageSettings();
			settings.AddToClipboard = true;
			settings.Format = CaptureImageFormat.Base64;
			target.ImageCaptured += target_ImageCaptured;
			target.CaptureImage(settings);
		}

		/// <summary>
		/// Replaces the pending command's arguments with a single Image argument holding the Base64
		/// data. It then detaches itself so the next capture does not run it twice, and reports the
		/// command as finished through CommandCompleted when that callback is set.
		/// </summary>
		private void target_ImageCaptured(object sender, ImageCapturedEventArgs args)
		{
			this._pendingCaptureCommand.ArgumentsList =  new ToolCommandArgument[]{
				new ToolCommandArgument(){ ArgumentName = "Image", Value = args.Base64Data } 
			};

			SeriesViewer target = (SeriesViewer)sender;
			target.ImageCaptured -= target_ImageCaptured;
			if (target.CommandCompleted != null)
			{
				target.CommandCompleted(this._pendingCaptureCommand);
			}
		}

		//ZOOM
		private void OnZoomInCommand(SeriesViewer target, ToolCommand command)
		{
			target.ZoomIn(.05);
		}

		private void OnZoomOutCommand(SeriesViewer target, ToolCommand command)
		{
			target.ZoomOut(.05);
		}

		/// <summary>
		/// Hands zoom reset to the viewer's ResetZoom; the command's arguments are not read.
		/// </summary>
		private void OnZoomResetCommand(SeriesViewer target, ToolCommand command)
		{
			target.ResetZoom();
		}

	}
}
