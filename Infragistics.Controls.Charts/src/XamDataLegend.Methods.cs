/*
 * Turns a cursor position over an attached target into a block of legend content, and rebuilds
 * that content lazily during layout. Property changes go through PropertyUpdatedOverride, which
 * refreshes the cached filters, formatters and font styles and then always asks the view to queue
 * a refresh. While a refresh is pending, the next measure call rebuilds the content through
 * EnsureContentUpdated and UpdateContent, and the content's size becomes the desired size; arrange
 * then records the viewport. The view is created in the constructor, and most methods here use it
 * without a null check. The _refreshQueued flag is shared by QueueRefresh and EnsureContentUpdated
 * and decides whether content is rebuilt or reused.
 */
namespace Infragistics.Controls.Charts
{
	using Infragistics;
	using Infragistics.Controls;
	using System;
	using System.Windows;
	using System.Windows.Ink;
	using System.Windows.Media;
	using System.Windows.Media.Animation;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Windows.Controls;

	/// <summary>
	/// Represents an <see cref="XamDataLegend"/> that displays a DataLegend for a target. This object is the wrapper around DataLegendView.
	/// </summary>

	[WidgetAttribute("DataLegend")]
	[MainWidgetAttribute("DataLegend")]
	[WidgetModule("Legend")]
	[XamWrapperWidgetAttribute("XamDataLegend")]
	[XamiOSWidgetAttribute("DataLegendView")]
	[XamAndroidWidgetAttribute("DataLegendView")]
	[WFWidget("UltraDataLegend", IsLicensed = true)]
	[WfWidgetDescription(true)]
	[UwpWidget("XamDataLegend")]
	[WidgetElementAttribute()]
	[XamWrapperAttribute()]
	[WidgetDependencyPropertyAttribute()]
	public partial class XamDataLegend : System.Windows.Controls.Control, INotifyPropertyChanged, IDataLegend
	{
		#region Constructor

		public XamDataLegend()
		{
			// The cached flag starts true, so NotifySeriesDataChanged queues refreshes by default,
			// before any property-change callback has written the cached copy.
			this.CachedShouldUpdateWhenSeriesDataChanges = true;
			this.DefaultStyleKey = typeof(XamDataLegend);
			// The view is created last and eagerly. Flush, NotifySizeChanged, OnApplyTemplate,
			// QueueRefresh and the font cases in PropertyUpdatedOverride all dereference it
			// without a null check.
			this.View = this.CreateView();
		}

		#endregion //Constructor

		#region Methods

		#region Public

		/// <summary>
		/// A pushed position is accepted only when no explicit target position is set (both
		/// TargetCursorPositionX and TargetCursorPositionY are NaN) and both coordinates lie in the
		/// inclusive range 0 to 1. For example, (0.5, 0.25) is stored and (0.5, 1.2) is dropped
		/// because Y exceeds 1. Every position is dropped while TargetCursorPositionX is 0.3. Both
		/// coordinates are written together or not at all.
		/// </summary>
		[SuppressWidgetMember]
		public void NotifyCursorPositionChanged(Point position)
		{
			bool hasTargetPosition = !double.IsNaN(this.TargetCursorPositionX) || !double.IsNaN(this.TargetCursorPositionY);
			bool isPlottableX = !double.IsNaN(position.X) && this.IsPlottable(position.X);
			bool isPlottableY = !double.IsNaN(position.Y) && this.IsPlottable(position.Y);

			if (!hasTargetPosition && isPlottableX && isPlottableY)
			{
				this.ActualCursorPositionX = position.X;
				this.ActualCursorPositionY = position.Y;
			}
		}

		/// <summary>
		/// Forwards container resizes straight to the view; nothing is queued or measured here.
		/// </summary>
		[DontObfuscate]
		public void NotifySizeChanged()
		{
			this.View.OnContainerResized();
		}

		/// <summary>
		/// Pushes the current content to the view unless that content exists with both width and
		/// height equal to zero. A content of 0 by 10 still flushes, because both dimensions must
		/// be zero to skip.
		/// </summary>
		[DontObfuscate]
		public void Flush()
		{
			if (_content != null && _content.Width == 0 && _content.Height == 0)
			{
				return;
			}

			this.View.Flush();
		}

		/// <summary>
		/// The view receives a lookup delegate rather than the parts themselves, so it resolves
		/// named template children by calling GetTemplateChild on this control after
		/// base.OnApplyTemplate has applied the template.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			this.View.OnTemplateProvided(new Func<string, DependencyObject>(name => this.GetTemplateChild(name)));
		}

		#endregion //Public

		#region Internal

		/// <summary>
		/// Assigned once in the constructor through CreateView, which constructs the view with this
		/// control passed in.
		/// </summary>
		internal DataLegendView View { get; set; }

		internal DataLegendView CreateView()
		{
			return new DataLegendView(this);
		}

		/// <summary>
		/// In this file, only ArrangeOverride sets this. It holds the arranged area in local
		/// coordinates, with its origin at 0,0 whenever it is not Rect.Empty.
		/// </summary>
		internal Rect Viewport { get; set; }

		/// <summary>
		/// Coalesces refresh requests: once the view reports a refresh as queued, further calls
		/// return immediately. The flag stores the view's return value, so if the view returns
		/// false, the next call asks again instead of being blocked.
		/// </summary>
		internal void QueueRefresh()
		{
			if (_refreshQueued)
			{
				return;
			}

			_refreshQueued = this.View.QueueRefresh();
		}

		/// <summary>
		/// Supplies the measured size. The content is brought up to date first, then its width and
		/// height are returned unchanged; a null content is reported as 0 by 0.
		/// </summary>
		[JAVAClientName("ResolveDesiredSize")]
		internal Size GetDesiredSize()
		{
			this.EnsureContentUpdated();

			if (_content == null)
			{
				return new Size(0, 0);
			}

			return new Size(_content.Width, _content.Height);
		}

		#endregion //Internal

		#region Private/Protected

		/// <summary>
		/// The base measure result is discarded, and the desired size is always the content size
		/// from GetDesiredSize, whatever the constraint. Measuring is therefore what triggers a
		/// content rebuild when a refresh is pending.
		/// </summary>
		protected override Size MeasureOverride(Size constraint)
		{
			base.MeasureOverride(constraint);
			return this.GetDesiredSize();
		}

		/// <summary>
		/// Mirrors the base arrange result into Viewport at origin 0,0. An empty Size maps to
		/// Rect.Empty because a Rect cannot be built from the negative-infinity width and height
		/// that Size.Empty carries.
		/// </summary>
		protected override Size ArrangeOverride(Size arrangeBounds)
		{
			Size arranged = base.ArrangeOverride(arrangeBounds);

			if (arranged.IsEmpty)
			{
				this.Viewport = Rect.Empty;
			}
			else
			{
				this.Viewport = new Rect(0, 0, arranged.Width, arranged.Height);
			}

			return arranged;
		}

		/// <summary>
		/// Chooses between reusing and rebuilding the content. With no refresh queued and content
		/// present, it returns at once. With no refresh queued and no content, it queues a refresh
		/// and then rebuilds anyway. With a refresh already queued, it rebuilds now, synchronously,
		/// inside the measure pass, so measure never reports content that predates a pending
		/// refresh.
		/// </summary>
		private void EnsureContentUpdated()
		{
			if (!_refreshQueued)
			{
				if (_content != null)
				{
					return;
				}

				this.QueueRefresh();
			}

			this.UpdateContent();
		}

		/// <summary>
		/// The old content is cleared first, so an early return leaves the legend empty rather than
		/// showing stale rows. A rebuild needs a target that is set and not detached, plus a cursor
		/// position. The target's legend series then go to FilterAndGroupSeries, and to
		/// AddAxisHeader with an empty string.
		/// </summary>
		private void UpdateContent()
		{
			this.ClearContent();

			if (this.ActualTarget == null || this.ActualTarget.IsDetached || !this.HasCursorPosition())
			{
				return;
			}

			IDataLegendSeries[] series = this.ActualTarget.GetDataLegendSeries();
			this.FilterAndGroupSeries(series);
			this.AddAxisHeader(series, "");

			// A fresh list is created per rebuild, so families from a previous cursor position or
			// target do not linger.
			this.SeriesAllFamilies = new List<string>();
			// First pass: details are generated for every group and their series families are
			// collected before any content is generated. The family list is therefore complete
			// when GenerateContent runs for the first group.
			foreach (string groupKey in _seriesGroups.Keys)
			{
				DataLegendSeriesGroupInfo group = _seriesGroups[groupKey];
				this.GenerateDetails(group);

				foreach (DataLegendSeriesContext context in group.Details)
				{
					// Each family is added once, in first-seen order, and skipped when its text
					// contains Highlight or Overlay. The match is ordinal and case-sensitive, so a
					// family containing "highlight" in lower case is kept.
					if (!this.SeriesAllFamilies.Contains(context.SeriesFamily) &&
						!context.SeriesFamily.Contains("Highlight") &&
						!context.SeriesFamily.Contains("Overlay"))
					{
						this.SeriesAllFamilies.Add(context.SeriesFamily);
					}
				}
			}

			// Second pass: a group with an empty Series list produces no content. Its details were
			// still generated and its families counted in the first pass.
			foreach (string groupKey in _seriesGroups.Keys)
			{
				DataLegendSeriesGroupInfo group = _seriesGroups[groupKey];
				if (group.Series.Count > 0)
				{
					this.GenerateContent(group);
				}
			}

			// Badge visibility and layout are computed last, after every group has added its
			// content.
			this.ActualBadgesVisible = this.ShouldRenderAllBadges();
			this.CalculateLayout(_content);
		}

		/// <summary>
		/// Accepts positions in the closed range 0 to 1, so both 0 and 1 are plottable. NaN fails
		/// both comparisons and is never plottable; neither is -1.
		/// </summary>
		private bool IsPlottable(double position)
		{
			return position >= 0 && position <= 1;
		}

		/// <summary>
		/// The override hook runs before PropertyChanged is raised, so listeners already see the
		/// filters, formatters and font styles derived from the new value.
		/// </summary>
		private void OnPropertyChanged(string propertyName, object oldValue, object newValue)
		{
			this.PropertyUpdatedOverride(propertyName, oldValue, newValue);

			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Each recognised property name updates its derived cache. Every name, recognised or not,
		/// ends in QueueRefresh.
		/// </summary>
		protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
			switch (propertyName)
			{
				case XamDataLegend.ShouldUpdateWhenSeriesDataChangesPropertyName:
					// Keeps a plain bool copy that NotifySeriesDataChanged reads.
					this.CachedShouldUpdateWhenSeriesDataChanges = (bool)newValue;
					break;
				case XamDataLegend.IncludedSeriesPropertyName:
				case XamDataLegend.ExcludedSeriesPropertyName:
					this.UpdateSeriesNameFilters();
					break;
				case XamDataLegend.IncludedColumnsPropertyName:
				case XamDataLegend.ExcludedColumnsPropertyName:
					this.UpdateSeriesColumnFilters();
					break;
				case XamDataLegend.TargetPropertyName:
					object newTarget = newValue;
					object oldTarget = oldValue;

					// A target may arrive wrapped. An old or new value that is not itself a legend
					// target but exposes an internal object is unwrapped, so detach and attach
					// both see the inner target rather than the wrapper.
					if (!(newValue is IDataLegendTarget) && newValue is IWidgetExternalObject)
					{
						newTarget = ((IWidgetExternalObject)newValue).InternalObject;
					}
					if (!(oldValue is IDataLegendTarget) && oldValue is IWidgetExternalObject)
					{
						oldTarget = ((IWidgetExternalObject)oldValue).InternalObject;
					}

					this.OnTargetChanged((IDataLegendTarget)oldTarget, (IDataLegendTarget)newTarget);
					break;
				case XamDataLegend.TargetCursorPositionXPropertyName:
					// Only a plottable value is copied to the actual position. NaN or anything
					// outside 0 to 1 leaves the previous actual value in place rather than
					// clearing it.
					if (!this.IsPlottable(this.TargetCursorPositionX))
					{
						break;
					}
					this.ActualCursorPositionX = this.TargetCursorPositionX;
					break;
				case XamDataLegend.TargetCursorPositionYPropertyName:
					if (!this.IsPlottable(this.TargetCursorPositionY))
					{
						break;
					}
					this.ActualCursorPositionY = this.TargetCursorPositionY;
					break;
				// A change to either the format string or its specifiers rebuilds the formatter
				// from both current values. A null or empty format string removes the custom
				// formatter, even when specifiers are set.
				case XamDataLegend.ValueFormatStringPropertyName:
				case XamDataLegend.ValueFormatSpecifiersPropertyName:
					if (!string.IsNullOrEmpty(this.ValueFormatString))
						this.ValueCustomFormatter = new BindingFormatter() { FormatString = this.ValueFormatString, FormatSpecifiers = this.ValueFormatSpecifiers };
					else
						this.ValueCustomFormatter = null;
					break;
				// Same rule as for values: the header formatter exists only while
				// HeaderFormatString is non-empty.
				case XamDataLegend.HeaderFormatStringPropertyName:
				case XamDataLegend.HeaderFormatSpecifiersPropertyName:
					if (!string.IsNullOrEmpty(this.HeaderFormatString))
						this.HeaderCustomFormatter = new BindingFormatter() { FormatString = this.HeaderFormatString, FormatSpecifiers = this.HeaderFormatSpecifiers };
					else
						this.HeaderCustomFormatter = null;
					break;
				// A change to any of the five header font properties rebuilds the whole style from
				// all five current values, compared against the view's default. A null result from
				// ResolveFont means the default font applies.
				case XamDataLegend.HeaderTextFontStretchPropertyName:
				case XamDataLegend.HeaderTextFontSizePropertyName:
				case XamDataLegend.HeaderTextFontFamilyPropertyName:
				case XamDataLegend.HeaderTextFontWeightPropertyName:
				case XamDataLegend.HeaderTextFontStylePropertyName:
					this._HeaderTextStyle = ResolveFont(View.GetDefaultHeaderTextFont(), this.HeaderTextFontSize, this.HeaderTextFontFamily, this.HeaderTextFontWeight, this.HeaderTextFontStyle, this.HeaderTextFontStretch);
					break;
				case XamDataLegend.GroupTextFontSizePropertyName:
				case XamDataLegend.GroupTextFontStylePropertyName:
				case XamDataLegend.GroupTextFontStretchPropertyName:
				case XamDataLegend.GroupTextFontFamilyPropertyName:
				case XamDataLegend.GroupTextFontWeightPropertyName:
					this._GroupTextStyle = ResolveFont(View.GetDefaultGroupTextFont(), this.GroupTextFontSize, this.GroupTextFontFamily, this.GroupTextFontWeight, this.GroupTextFontStyle, this.GroupTextFontStretch);
					break;
				// The summary title, label, value and units styles are all compared against the
				// same default summary font from the view.
				case XamDataLegend.SummaryTitleTextFontFamilyPropertyName:
				case XamDataLegend.SummaryTitleTextFontWeightPropertyName:
				case XamDataLegend.SummaryTitleTextFontSizePropertyName:
				case XamDataLegend.SummaryTitleTextFontStretchPropertyName:
				case XamDataLegend.SummaryTitleTextFontStylePropertyName:
					this._SummaryTitleTextStyle = ResolveFont(View.GetDefaultSummaryTextFont(), this.SummaryTitleTextFontSize, this.SummaryTitleTextFontFamily, this.SummaryTitleTextFontWeight, this.SummaryTitleTextFontStyle, this.SummaryTitleTextFontStretch);
					break;
				case XamDataLegend.SummaryLabelTextFontFamilyPropertyName:
				case XamDataLegend.SummaryLabelTextFontWeightPropertyName:
				case XamDataLegend.SummaryLabelTextFontSizePropertyName:
				case XamDataLegend.SummaryLabelTextFontStretchPropertyName:
				case XamDataLegend.SummaryLabelTextFontStylePropertyName:
					this._SummaryLabelTextStyle = ResolveFont(View.GetDefaultSummaryTextFont(), this.SummaryLabelTextFontSize, this.SummaryLabelTextFontFamily, this.SummaryLabelTextFontWeight, this.SummaryLabelTextFontStyle, this.SummaryLabelTextFontStretch);
					break;
				case XamDataLegend.SummaryValueTextFontFamilyPropertyName:
				case XamDataLegend.SummaryValueTextFontWeightPropertyName:
				case XamDataLegend.SummaryValueTextFontSizePropertyName:
				case XamDataLegend.SummaryValueTextFontStretchPropertyName:
				case XamDataLegend.SummaryValueTextFontStylePropertyName:
					this._SummaryValueTextStyle = ResolveFont(View.GetDefaultSummaryTextFont(), this.SummaryValueTextFontSize, this.SummaryValueTextFontFamily, this.SummaryValueTextFontWeight, this.SummaryValueTextFontStyle, this.SummaryValueTextFontStretch);
					break;
				case XamDataLegend.SummaryUnitsTextFontFamilyPropertyName:
				case XamDataLegend.SummaryUnitsTextFontWeightPropertyName:
				case XamDataLegend.SummaryUnitsTextFontSizePropertyName:
				case XamDataLegend.SummaryUnitsTextFontStretchPropertyName:
				case XamDataLegend.SummaryUnitsTextFontStylePropertyName:
					this._SummaryUnitsTextStyle = ResolveFont(View.GetDefaultSummaryTextFont(), this.SummaryUnitsTextFontSize, this.SummaryUnitsTextFontFamily, this.SummaryUnitsTextFontWeight, this.SummaryUnitsTextFontStyle, this.SummaryUnitsTextFontStretch);
					break;
				case XamDataLegend.LabelTextFontSizePropertyName:
				case XamDataLegend.LabelTextFontStylePropertyName:
				case XamDataLegend.LabelTextFontStretchPropertyName:
				case XamDataLegend.LabelTextFontFamilyPropertyName:
				case XamDataLegend.LabelTextFontWeightPropertyName:
					this._LabelTextStyle = ResolveFont(View.GetDefaultLabelTextFont(), this.LabelTextFontSize, this.LabelTextFontFamily, this.LabelTextFontWeight, this.LabelTextFontStyle, this.LabelTextFontStretch);
					break;
				case XamDataLegend.ValueTextFontSizePropertyName:
				case XamDataLegend.ValueTextFontStylePropertyName:
				case XamDataLegend.ValueTextFontStretchPropertyName:
				case XamDataLegend.ValueTextFontFamilyPropertyName:
				case XamDataLegend.ValueTextFontWeightPropertyName:
					this._ValueTextStyle = ResolveFont(View.GetDefaultValueTextFont(), this.ValueTextFontSize, this.ValueTextFontFamily, this.ValueTextFontWeight, this.ValueTextFontStyle, this.ValueTextFontStretch);
					break;
				case XamDataLegend.UnitsTextFontSizePropertyName:
				case XamDataLegend.UnitsTextFontStylePropertyName:
				case XamDataLegend.UnitsTextFontStretchPropertyName:
				case XamDataLegend.UnitsTextFontFamilyPropertyName:
				case XamDataLegend.UnitsTextFontWeightPropertyName:
					this._UnitsTextStyle = ResolveFont(View.GetDefaultUnitsTextFont(), this.UnitsTextFontSize, this.UnitsTextFontFamily, this.UnitsTextFontWeight, this.UnitsTextFontStyle, this.UnitsTextFontStretch);
					break;
				case XamDataLegend.TitleTextFontSizePropertyName:
				case XamDataLegend.TitleTextFontStylePropertyName:
				case XamDataLegend.TitleTextFontStretchPropertyName:
				case XamDataLegend.TitleTextFontFamilyPropertyName:
				case XamDataLegend.TitleTextFontWeightPropertyName:
					this._TitleTextStyle = ResolveFont(View.GetDefaultTitleTextFont(), this.TitleTextFontSize, this.TitleTextFontFamily, this.TitleTextFontWeight, this.TitleTextFontStyle, this.TitleTextFontStretch);
					break;
			}

			// Reached after every case, including property names not listed above.
			this.QueueRefresh();
		}

		/// <summary>
		/// Returns null when all five settings equal the default; otherwise returns a new FontInfo
		/// carrying all five. The family is compared by reference, so a distinct FontFamily object
		/// with the same name counts as a change. Example: with a 12 pt default and nothing
		/// changed, the result is null; setting the size to 14 yields a FontInfo with size 14 and
		/// the other four values copied from the current properties.
		/// </summary>
		private Infragistics.FontInfo ResolveFont(Infragistics.FontInfo defaultFont, double size, System.Windows.Media.FontFamily family, System.Windows.FontWeight weight, System.Windows.FontStyle style, System.Windows.FontStretch stretch)
		{
			if (size == defaultFont.FontSize && style == defaultFont.FontStyle && (object)family == (object)defaultFont.FontFamily && weight == defaultFont.FontWeight && stretch == defaultFont.FontStretch)
			{
				return null;
			}

			return new Infragistics.FontInfo() { FontSize = size, FontStyle = style, FontFamily = family, FontWeight = weight, FontStretch = stretch };
		}

		[SuppressWidgetMember]
		void IDataLegend.NotifyVisualPropertiesChanged(IDataLegendSeries series)
		{
		}

		/// <summary>
		/// Adding or removing series always queues a refresh; there is no opt-out.
		/// </summary>
		[SuppressWidgetMember]
		void IDataLegend.NotifySeriesCollectionChanged()
		{
			this.QueueRefresh();
		}

		/// <summary>
		/// Data changes queue a refresh only while ShouldUpdateWhenSeriesDataChanges is true. The
		/// value is read through the cached copy set in the constructor and in
		/// PropertyUpdatedOverride.
		/// </summary>
		[SuppressWidgetMember]
		void IDataLegend.NotifySeriesDataChanged()
		{
			if (this.CachedShouldUpdateWhenSeriesDataChanges)
			{
				this.QueueRefresh();
			}
		}

		/// <summary>
		/// Sets a property by name, casting the boxed value to the property's type. A value of
		/// another type throws InvalidCastException, and a null for a value-type property throws
		/// NullReferenceException on unboxing. Unknown names are ignored without error.
		/// </summary>
		void IDataLegend.UpdatePropertyByName(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "IncludedSeries":
					this.IncludedSeries = (string[])value;
					break;
				case "ExcludedSeries":
					this.ExcludedSeries = (string[])value;
					break;
				case "IncludedColumns":
					this.IncludedColumns = (string[])value;
					break;
				case "ExcludedColumns":
					this.ExcludedColumns = (string[])value;
					break;
				case "ValueFormatAbbreviation":
					this.ValueFormatAbbreviation = (DataAbbreviationMode)value;
					break;
				case "ValueFormatMaxFractions":
					this.ValueFormatMaxFractions = (System.Int32)value;
					break;
				case "ValueFormatMinFractions":
					this.ValueFormatMinFractions = (System.Int32)value;
					break;
				case "ValueFormatMode":
					this.ValueFormatMode = (DataLegendValueMode)value;
					break;
				case "ValueFormatCulture":
					this.ValueFormatCulture = (System.String)value;
					break;
				case "ValueFormatUseGrouping":
					this.ValueFormatUseGrouping = (System.Boolean)value;
					break;
				case "ValueFormatString":
					this.ValueFormatString = (System.String)value;
					break;
				case "ValueFormatSpecifiers":
					this.ValueFormatSpecifiers = (System.Object[])value;
					break;
				case "ValueRowMargin":
					this.ValueRowMargin = (System.Windows.Thickness)value;
					break;
				case "ValueRowVisible":
					this.ValueRowVisible = (System.Boolean)value;
					break;
				case "ValueTextWhenMissingData":
					this.ValueTextWhenMissingData = (System.String)value;
					break;
				case "ValueTextUseSeriesColors":
					this.ValueTextUseSeriesColors = (System.Boolean)value;
					break;
				case "ValueTextMargin":
					this.ValueTextMargin = (System.Windows.Thickness)value;
					break;
				case "ValueTextColor":
					this.ValueTextColor = (System.Windows.Media.Brush)value;
					break;
				case "ValueTextFontFamily":
					this.ValueTextFontFamily = (System.Windows.Media.FontFamily)value;
					break;
				case "ValueTextFontSize":
					this.ValueTextFontSize = (System.Double)value;
					break;
				case "ValueTextFontStretch":
					this.ValueTextFontStretch = (System.Windows.FontStretch)value;
					break;
				case "ValueTextFontStyle":
					this.ValueTextFontStyle = (System.Windows.FontStyle)value;
					break;
				case "ValueTextFontWeight":
					this.ValueTextFontWeight = (System.Windows.FontWeight)value;
					break;
				case "HeaderFormatString":
					this.HeaderFormatString = (System.String)value;
					break;
				case "HeaderFormatSpecifiers":
					this.HeaderFormatSpecifiers = (System.Object[])value;
					break;
				case "HeaderFormatCulture":
					this.HeaderFormatCulture = (System.String)value;
					break;
				case "HeaderFormatDate":
					this.HeaderFormatDate = (DataLegendHeaderDateMode)value;
					break;
				case "HeaderFormatTime":
					this.HeaderFormatTime = (DataLegendHeaderTimeMode)value;
					break;
				case "HeaderText":
					this.HeaderText = (System.String)value;
					break;
				case "HeaderTextColor":
					this.HeaderTextColor = (System.Windows.Media.Brush)value;
					break;
				case "HeaderTextMargin":
					this.HeaderTextMargin = (System.Windows.Thickness)value;
					break;
				case "HeaderRowMargin":
					this.HeaderRowMargin = (System.Windows.Thickness)value;
					break;
				case "HeaderRowVisible":
					this.HeaderRowVisible = (System.Boolean)value;
					break;
				case "HeaderTextFontFamily":
					this.HeaderTextFontFamily = (System.Windows.Media.FontFamily)value;
					break;
				case "HeaderTextFontSize":
					this.HeaderTextFontSize = (System.Double)value;
					break;
				case "HeaderTextFontStretch":
					this.HeaderTextFontStretch = (System.Windows.FontStretch)value;
					break;
				case "HeaderTextFontStyle":
					this.HeaderTextFontStyle = (System.Windows.FontStyle)value;
					break;
				case "HeaderTextFontWeight":
					this.HeaderTextFontWeight = (System.Windows.FontWeight)value;
					break;
				case "GroupTextColor":
					this.GroupTextColor = (System.Windows.Media.Brush)value;
					break;
				case "GroupTextMargin":
					this.GroupTextMargin = (System.Windows.Thickness)value;
					break;
				case "GroupRowMargin":
					this.GroupRowMargin = (System.Windows.Thickness)value;
					break;
				case "GroupRowVisible":
					this.GroupRowVisible = (System.Boolean)value;
					break;
				case "GroupTextFontFamily":
					this.GroupTextFontFamily = (System.Windows.Media.FontFamily)value;
					break;
				case "GroupTextFontSize":
					this.GroupTextFontSize = (System.Double)value;
					break;
				case "GroupTextFontStretch":
					this.GroupTextFontStretch = (System.Windows.FontStretch)value;
					break;
				case "GroupTextFontStyle":
					this.GroupTextFontStyle = (System.Windows.FontStyle)value;
					break;
				case "GroupTextFontWeight":
					this.GroupTextFontWeight = (System.Windows.FontWeight)value;
					break;
				case "SummaryTitleTextColor":
					this.SummaryTitleTextColor = (System.Windows.Media.Brush)value;
					break;
				case "SummaryTitleTextFontFamily":
					this.SummaryTitleTextFontFamily = (System.Windows.Media.FontFamily)value;
					break;
				case "SummaryTitleTextFontSize":
					this.SummaryTitleTextFontSize = (System.Double)value;
					break;
				case "SummaryTitleTextFontStretch":
					this.SummaryTitleTextFontStretch = (System.Windows.FontStretch)value;
					break;
				case "SummaryTitleTextFontStyle":
					this.SummaryTitleTextFontStyle = (System.Windows.FontStyle)value;
					break;
				case "SummaryTitleTextFontWeight":
					this.SummaryTitleTextFontWeight = (System.Windows.FontWeight)value;
					break;
				case "SummaryType":
					this.SummaryType = (DataLegendSummaryType)value;
					break;
				case "SummaryTitleText":
					this.SummaryTitleText = (System.String)value;
					break;
				case "SummaryTitleTextMargin":
					this.SummaryTitleTextMargin = (System.Windows.Thickness)value;
					break;
				case "SummaryRowMargin":
					this.SummaryRowMargin = (System.Windows.Thickness)value;
					break;
				case "SummaryValueTextColor":
					this.SummaryValueTextColor = (System.Windows.Media.Brush)value;
					break;
				case "SummaryValueTextFontFamily":
					this.SummaryValueTextFontFamily = (System.Windows.Media.FontFamily)value;
					break;
				case "SummaryValueTextFontSize":
					this.SummaryValueTextFontSize = (System.Double)value;
					break;
				case "SummaryValueTextFontStretch":
					this.SummaryValueTextFontStretch = (System.Windows.FontStretch)value;
					break;
				case "SummaryValueTextFontStyle":
					this.SummaryValueTextFontStyle = (System.Windows.FontStyle)value;
					break;
				case "SummaryValueTextFontWeight":
					this.SummaryValueTextFontWeight = (System.Windows.FontWeight)value;
					break;
				case "SummaryLabelText":
					this.SummaryLabelText = (System.String)value;
					break;
				case "SummaryLabelTextColor":
					this.SummaryLabelTextColor = (System.Windows.Media.Brush)value;
					break;
				case "SummaryLabelTextFontFamily":
					this.SummaryLabelTextFontFamily = (System.Windows.Media.FontFamily)value;
					break;
				case "SummaryLabelTextFontSize":
					this.SummaryLabelTextFontSize = (System.Double)value;
					break;
				case "SummaryLabelTextFontStretch":
					this.SummaryLabelTextFontStretch = (System.Windows.FontStretch)value;
					break;
				case "SummaryLabelTextFontStyle":
					this.SummaryLabelTextFontStyle = (System.Windows.FontStyle)value;
					break;
				case "SummaryLabelTextFontWeight":
					this.SummaryLabelTextFontWeight = (System.Windows.FontWeight)value;
					break;
				case "SummaryUnitsText":
					this.SummaryUnitsText = (System.String)value;
					break;
				case "SummaryUnitsTextColor":
					this.SummaryUnitsTextColor = (System.Windows.Media.Brush)value;
					break;
				case "SummaryUnitsTextFontFamily":
					this.SummaryUnitsTextFontFamily = (System.Windows.Media.FontFamily)value;
					break;
				case "SummaryUnitsTextFontSize":
					this.SummaryUnitsTextFontSize = (System.Double)value;
					break;
				case "SummaryUnitsTextFontStretch":
					this.SummaryUnitsTextFontStretch = (System.Windows.FontStretch)value;
					break;
				case "SummaryUnitsTextFontStyle":
					this.SummaryUnitsTextFontStyle = (System.Windows.FontStyle)value;
					break;
				case "SummaryUnitsTextFontWeight":
					this.SummaryUnitsTextFontWeight = (System.Windows.FontWeight)value;
					break;
				case "BadgeMargin":
					this.BadgeMargin = (System.Windows.Thickness)value;
					break;
				case "BadgeShape":
					this.BadgeShape = (LegendItemBadgeShape)value;
					break;
				case "UnitsDisplayMode":
					this.UnitsDisplayMode = (DataLegendUnitsMode)value;
					break;
				case "UnitsText":
					this.UnitsText = (System.String)value;
					break;
				case "UnitsTextColor":
					this.UnitsTextColor = (System.Windows.Media.Brush)value;
					break;
				case "UnitsTextMargin":
					this.UnitsTextMargin = (System.Windows.Thickness)value;
					break;
				case "UnitsTextFontFamily":
					this.UnitsTextFontFamily = (System.Windows.Media.FontFamily)value;
					break;
				case "UnitsTextFontSize":
					this.UnitsTextFontSize = (System.Double)value;
					break;
				case "UnitsTextFontStretch":
					this.UnitsTextFontStretch = (System.Windows.FontStretch)value;
					break;
				case "UnitsTextFontStyle":
					this.UnitsTextFontStyle = (System.Windows.FontStyle)value;
					break;
				case "UnitsTextFontWeight":
					this.UnitsTextFontWeight = (System.Windows.FontWeight)value;
					break;
				case "TitleTextMargin":
					this.TitleTextMargin = (System.Windows.Thickness)value;
					break;
				case "TitleTextColor":
					this.TitleTextColor = (System.Windows.Media.Brush)value;
					break;
				case "TitleTextFontFamily":
					this.TitleTextFontFamily = (System.Windows.Media.FontFamily)value;
					break;
				case "TitleTextFontSize":
					this.TitleTextFontSize = (System.Double)value;
					break;
				case "TitleTextFontStretch":
					this.TitleTextFontStretch = (System.Windows.FontStretch)value;
					break;
				case "TitleTextFontStyle":
					this.TitleTextFontStyle = (System.Windows.FontStyle)value;
					break;
				case "TitleTextFontWeight":
					this.TitleTextFontWeight = (System.Windows.FontWeight)value;
					break;
				case "LabelDisplayMode":
					this.LabelDisplayMode = (DataLegendLabelMode)value;
					break;
				case "LabelTextColor":
					this.LabelTextColor = (System.Windows.Media.Brush)value;
					break;
				case "LabelTextMargin":
					this.LabelTextMargin = (System.Windows.Thickness)value;
					break;
				case "LabelTextFontFamily":
					this.LabelTextFontFamily = (System.Windows.Media.FontFamily)value;
					break;
				case "LabelTextFontSize":
					this.LabelTextFontSize = (System.Double)value;
					break;
				case "LabelTextFontStretch":
					this.LabelTextFontStretch = (System.Windows.FontStretch)value;
					break;
				case "LabelTextFontStyle":
					this.LabelTextFontStyle = (System.Windows.FontStyle)value;
					break;
				case "LabelTextFontWeight":
					this.LabelTextFontWeight = (System.Windows.FontWeight)value;
					break;
			}
		}

		private void OnTargetChanged(IDataLegendTarget oldValue, IDataLegendTarget newValue)
		{
			// ActualTarget is switched before the old target is detached and the new one attached,
			// so anything reading ActualTarget during detach or attach already sees the new
			// target.
			ActualTarget = newValue;

			if (oldValue != null)
			{
				oldValue.DetachDataLegend(this);
			}

			if (newValue != null)
			{
				newValue.AttachDataLegend(this);

				// When no explicit coordinate is given, the actual one is reset to -1, a value
				// that IsPlottable rejects, so a cursor position from the previous target is not
				// carried over. Each axis is reset independently, and only when a new target is
				// set.
				if (double.IsNaN(this.TargetCursorPositionX))
				{
					this.ActualCursorPositionX = -1;
				}
				if (double.IsNaN(this.TargetCursorPositionY))
				{
					this.ActualCursorPositionY = -1;
				}
			}
		}

		/// <summary>
		/// Rebuilds both name filters. A null IncludedSeries or ExcludedSeries yields a null
		/// dictionary rather than an empty one.
		/// </summary>
		private void UpdateSeriesNameFilters()
		{
			_seriesNamesToInclude = this.ValidateFilterItems(this.IncludedSeries);
			_seriesNamesToExclude = this.ValidateFilterItems(this.ExcludedSeries);
		}

		/// <summary>
		/// Column filters get extra keys: each name with a trailing colon, then case variants of
		/// every key. Example: IncludedColumns ["Open"] gives Open and Open: at index 0, and the
		/// case variants add open, OPEN, open: and OPEN:, all at index 0.
		/// </summary>
		private void UpdateSeriesColumnFilters()
		{
			_seriesColumnsToInclude = this.ValidateFilterItems(this.IncludedColumns);
			_seriesColumnsToExclude = this.ValidateFilterItems(this.ExcludedColumns);

			if (_seriesColumnsToInclude != null)
			{
				// The keys are copied to a list first, because adding to a Dictionary while
				// enumerating its Keys throws InvalidOperationException.
				foreach (string columnInclude in new List<string>(_seriesColumnsToInclude.Keys))
				{
					var columnIncludeModified = columnInclude + ":";
					// The colon variant shares the original's index. If the caller already listed
					// the colon form, that entry keeps its own index.
					var columnIncludeModifiedIndex = _seriesColumnsToInclude[columnInclude];

					if (_seriesColumnsToInclude.ContainsKey(columnIncludeModified) == false)
					{
						_seriesColumnsToInclude.Add(columnIncludeModified, columnIncludeModifiedIndex);
					}
				}
				AddCaseVariations(_seriesColumnsToInclude);
			}

			if (_seriesColumnsToExclude != null)
			{
				foreach (string columnExclude in new List<string>(_seriesColumnsToExclude.Keys))
				{
					var columnExcludeModified = columnExclude + ":";
					var columnExcludeModifiedIndex = _seriesColumnsToExclude[columnExclude];

					if (_seriesColumnsToExclude.ContainsKey(columnExcludeModified) == false)
					{
						_seriesColumnsToExclude.Add(columnExcludeModified, columnExcludeModifiedIndex);
					}
				}
				AddCaseVariations(_seriesColumnsToExclude);
			}
		}

		private void AddCaseVariations(Dictionary<string, int> dict)
		{
			// Same snapshot pattern, so variants added here are not revisited in this loop.
			// ToLower and ToUpper use the current culture.
			foreach (string key in new List<string>(dict.Keys))
			{
				int oldIndex = dict[key];
				string lowerKey = key.ToLower();
				if (!dict.ContainsKey(lowerKey))
				{
					dict.Add(lowerKey, oldIndex);
				}

				string upperKey = key.ToUpper();
				if (!dict.ContainsKey(upperKey))
				{
					dict.Add(upperKey, oldIndex);
				}

				// Guards the empty key that a whitespace-only item becomes after trimming; its
				// lower and upper forms equal the empty key and are skipped as duplicates.
				// Example: hIGH adds high, HIGH and High, all with hIGH's index.
				if (key.Length > 0)
				{
					string upperFirstKey = upperKey.Substring(0, 1) + lowerKey.Substring(1);
					if (!dict.ContainsKey(upperFirstKey))
					{
						dict.Add(upperFirstKey, oldIndex);
					}
				}
			}
		}

		/// <summary>
		/// Turns a filter array into a map from name to position; a null array gives null. Null or
		/// empty entries are skipped, entries are trimmed, and only the first of duplicate trimmed
		/// names is kept. Indices count accepted entries, so ["A", " B", "A ", ""] gives A at 0 and
		/// B at 1. A whitespace-only entry passes the check and becomes the empty key.
		/// </summary>
		private Dictionary<string, int> ValidateFilterItems(string[] items)
		{
			if (items == null)
			{
				return null;
			}

			Dictionary<string, int> dict = new Dictionary<string, int>();
			for (int i = 0; i < items.Length; i++)
			{
				string item = items[i];
				if (!string.IsNullOrEmpty(item))
				{
					if (!dict.ContainsKey(item.Trim()))
					{
						dict.Add(item.Trim(), dict.Count);
					}
				}
			}

			return dict;
		}

		#endregion //Private/Protected

		/// <summary>
		/// Locally stores the actual cursor position x.
		/// </summary>
		private double _actualCursorPositionX = double.NaN;

		/// <summary>
		/// Locally stores the actual cursor position y.
		/// </summary>
		private double _actualCursorPositionY = double.NaN;

		/// <summary>
		/// Locally stores a dictionary of items to render keyed by their respective series names.
		/// </summary>
		private Dictionary<string, DataLegendSeriesGroupInfo> _seriesGroups = new Dictionary<string, DataLegendSeriesGroupInfo>();

		/// <summary>
		/// Locally stores calculated values to build content.
		/// </summary>
		private DataLegendContent _content = new DataLegendContent();

		/// <summary>
		/// Locally stores the previous header text.
		/// </summary>
		private string _headerPreviousText = "";

		#endregion //Methods
	}
}
