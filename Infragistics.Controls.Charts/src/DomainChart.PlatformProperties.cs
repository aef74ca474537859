/*
 * Stores the chart-wide settings for title and subtitle text, series transitions, tooltips and
 * window size limits, and passes them on to the wrapped XamDataChart and its series. Each setter
 * writes a backing field and calls OnPropertyUpdated with the property name, the old value and the
 * new value, but only when the value differs. InitializeChartOverridePlatform and
 * InitializeSeriesOverridePlatform copy the current values onto a chart or series while it is
 * being set up. PropertyUpdatedOverridePlatform reapplies one named value to the existing chart or
 * to every data series. A title change made while DataChart is null is only stored, and the chart
 * receives it when InitializeChartOverridePlatform copies the fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Xaml;
using Infragistics.Controls.Toolbar;
using Infragistics.SpecializedCharts.Core;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Charts
{
	internal abstract partial class DomainChart : IWidgetInternalObject, INotifyPropertyChanged, IDataLegendTarget, IToolbarTarget
	{
		/// <summary>
		/// Identifies the <see cref="VerticalViewScrollbarShouldAddAutoTrackInsets"/> property.
		/// </summary>
		
		public bool VerticalViewScrollbarShouldAddAutoTrackInsets
		{
			get
			{
				return _VerticalViewScrollbarShouldAddAutoTrackInsets;
			}
			set
			{
				// Unlike the later setters, this one assigns before comparing. Keeping the
				// previous value in oldValue still lets the check detect a change, and the field
				// holds value whether or not an update is raised.
				var oldValue = _VerticalViewScrollbarShouldAddAutoTrackInsets;
				_VerticalViewScrollbarShouldAddAutoTrackInsets = value;
				if (oldValue != _VerticalViewScrollbarShouldAddAutoTrackInsets)
				{
					this.OnPropertyUpdated(DomainChart.VerticalViewScrollbarShouldAddAutoTrackInsetsPropertyName, oldValue, _VerticalViewScrollbarShouldAddAutoTrackInsets);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="WindowRectMinWidth"/> property.
		/// </summary>
		
		public double WindowRectMinWidth
		{
			get
			{
				return _WindowRectMinWidth;
			}
			set
			{
				var oldValue = _WindowRectMinWidth;
				_WindowRectMinWidth = value;
				// This is plain double inequality. Setting 10 when the field is already 10 raises
				// nothing, but setting NaN when the field is already NaN raises an update every
				// time, because NaN != NaN is true.
				if (oldValue != _WindowRectMinWidth)
				{
					this.OnPropertyUpdated(DomainChart.WindowRectMinWidthPropertyName, oldValue, _WindowRectMinWidth);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="WindowRectMinHeight"/> property.
		/// </summary>
		
		public double WindowRectMinHeight
		{
			get
			{
				return _WindowRectMinHeight;
			}
			set
			{
				var oldValue = _WindowRectMinHeight;
				_WindowRectMinHeight = value;
				if (oldValue != _WindowRectMinHeight)
				{
					this.OnPropertyUpdated(DomainChart.WindowRectMinHeightPropertyName, oldValue, _WindowRectMinHeight);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="WindowSizeMinWidth"/> property.
		/// </summary>
		
		public double WindowSizeMinWidth
		{
			get
			{
				return _WindowSizeMinWidth;
			}
			set
			{
				var oldValue = _WindowSizeMinWidth;
				_WindowSizeMinWidth = value;
				if (oldValue != _WindowSizeMinWidth)
				{
					this.OnPropertyUpdated(DomainChart.WindowSizeMinWidthPropertyName, oldValue, _WindowSizeMinWidth);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="WindowSizeMinHeight"/> property.
		/// </summary>
		
		public double WindowSizeMinHeight
		{
			get
			{
				return _WindowSizeMinHeight;
			}
			set
			{
				var oldValue = _WindowSizeMinHeight;
				_WindowSizeMinHeight = value;
				if (oldValue != _WindowSizeMinHeight)
				{
					this.OnPropertyUpdated(DomainChart.WindowSizeMinHeightPropertyName, oldValue, _WindowSizeMinHeight);
				}
			}
		}
		/// <summary>
		/// Copies the current title and subtitle font settings and ToolTipStyle from this object
		/// onto the chart it is given. It sets IsDragCrosshairEnabled to true regardless of the
		/// chart's prior value. PropertyUpdatedOverridePlatform pushes these same properties again
		/// when they change later, so the two methods cover the same set of title, subtitle and
		/// tooltip-style properties.
		/// </summary>
		protected virtual void InitializeChartOverridePlatform(XamDataChart dataChart)
		{
			dataChart.IsDragCrosshairEnabled = true;
			dataChart.TitleForeground = TitleForeground;
			dataChart.TitleFontSize = TitleFontSize;
			dataChart.TitleFontStyle = TitleFontStyle;
			dataChart.TitleFontFamily = TitleFontFamily;
			dataChart.TitleFontWeight = TitleFontWeight;
			dataChart.TitleFontStretch = TitleFontStretch;
			dataChart.SubtitleForeground = SubtitleForeground;
			dataChart.SubtitleFontSize = SubtitleFontSize;
			dataChart.SubtitleFontStyle = SubtitleFontStyle;
			dataChart.SubtitleFontFamily = SubtitleFontFamily;
			dataChart.SubtitleFontWeight = SubtitleFontWeight;
			dataChart.SubtitleFontStretch = SubtitleFontStretch;
			dataChart.ToolTipStyle = ToolTipStyle;
		}
		
		private static readonly Random Randomizer = new Random();
		private static Random _rand = new Random();
		/// <summary>
		/// Applies the six transition settings to the series and picks its tooltip from ToolTips by
		/// its index through ArrayUtil.GetModulusObject. The ToolTips case below makes the same
		/// call, so a series at a given index receives the same entry at creation and on later list
		/// changes. UpdateShowDefaultTooltip runs after ToolTip is assigned, so it sees the new
		/// tooltip.
		/// </summary>
		protected virtual void InitializeSeriesOverridePlatform(Series series, int index)
		{
			series.TransitionDuration = TransitionDuration;
			series.TransitionEasingFunction = TransitionEasingFunction;
			series.TransitionInDuration = TransitionInDuration;
			series.TransitionInEasingFunction = TransitionInEasingFunction;
			series.TransitionOutDuration = TransitionOutDuration;
			series.TransitionOutEasingFunction = TransitionOutEasingFunction;
			series.ToolTip = ArrayUtil.GetModulusObject(ToolTips, index);
			series.UpdateShowDefaultTooltip();
		}
		/// <summary>
		/// These hooks do nothing in this class, and a derived chart overrides them to add its own
		/// work. ScatterChart and ShapeChart override the two PropertyUpdated hooks and call the
		/// base.
		/// </summary>
		protected virtual void InitializeAxesOverridePlatform()
		{
		}
		protected virtual void InitializeChartOverride(XamDataChart dataChart)
		{
		}
		protected virtual void InitializeAxesOverride()
		{
		}
		protected virtual void InitializeSeriesOverride(Series series, int index)
		{
		}
		protected virtual void PropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
		{
		}
		/// <summary>
		/// Reacts to one changed property, chosen by name. The title and subtitle cases copy the
		/// value from this object, not from newValue, onto DataChart. The transition cases rewrite
		/// the value on each data series through ForEachDataSeries, and the tooltip cases go
		/// through OnDataChart or the indexed ForEachDataSeries overload. Names without a case,
		/// such as the window size limits and the scrollbar inset flag, have no effect here.
		/// </summary>
		protected virtual void PropertyUpdatedOverridePlatform(string propertyName, object oldValue, object newValue)
		{
			switch (propertyName)
			{
				case DomainChart.TitleForegroundPropertyName:
					// With no DataChart there is nothing to update here. The stored field is what
					// InitializeChartOverridePlatform later copies onto the chart.
					if (this.DataChart == null)
					{
						break;
					}
					this.DataChart.TitleForeground = this.TitleForeground;
					break;
				case DomainChart.TitleFontSizePropertyName:
					if (this.DataChart == null)
					{
						break;
					}
					this.DataChart.TitleFontSize = this.TitleFontSize;
					break;
				case DomainChart.TitleFontFamilyPropertyName:
					if (this.DataChart == null)
					{
						break;
					}
					this.DataChart.TitleFontFamily = this.TitleFontFamily;
					break;
				case DomainChart.TitleFontStretchPropertyName:
					if (this.DataChart == null)
					{
						break;
					}
					this.DataChart.TitleFontStretch = this.TitleFontStretch;
					break;
				case DomainChart.TitleFontStylePropertyName:
					if (this.DataChart == null)
					{
						break;
					}
					this.DataChart.TitleFontStyle = this.TitleFontStyle;
					break;
				case DomainChart.TitleFontWeightPropertyName:
					if (this.DataChart == null)
					{
						break;
					}
					this.DataChart.TitleFontWeight = this.TitleFontWeight;
					break;
				case DomainChart.SubtitleForegroundPropertyName:
					if (this.DataChart == null)
					{
						break;
					}
					this.DataChart.SubtitleForeground = this.SubtitleForeground;
					break;
				case DomainChart.SubtitleFontSizePropertyName:
					if (this.DataChart == null)
					{
						break;
					}
					this.DataChart.SubtitleFontSize = this.SubtitleFontSize;
					break;
				case DomainChart.SubtitleFontFamilyPropertyName:
					if (this.DataChart == null)
					{
						break;
					}
					this.DataChart.SubtitleFontFamily = this.SubtitleFontFamily;
					break;
				case DomainChart.SubtitleFontStretchPropertyName:
					if (this.DataChart == null)
					{
						break;
					}
					this.DataChart.SubtitleFontStretch = this.SubtitleFontStretch;
					break;
				case DomainChart.SubtitleFontStylePropertyName:
					if (this.DataChart == null)
					{
						break;
					}
					this.DataChart.SubtitleFontStyle = this.SubtitleFontStyle;
					break;
				case DomainChart.SubtitleFontWeightPropertyName:
					if (this.DataChart == null)
					{
						break;
					}
					this.DataChart.SubtitleFontWeight = this.SubtitleFontWeight;
					break;
				case DomainChart.TransitionDurationPropertyName:
					// The lambda reads TransitionDuration from this object when it runs, so each
					// series receives the stored value rather than the newValue argument.
					this.ForEachDataSeries((series) =>
					{
						series.TransitionDuration = TransitionDuration;
					});
					break;
				case DomainChart.TransitionEasingFunctionPropertyName:
					this.ForEachDataSeries((series) =>
					{
						series.TransitionEasingFunction = TransitionEasingFunction;
					});
					break;
				case DomainChart.TransitionInDurationPropertyName:
					this.ForEachDataSeries((series) =>
					{
						series.TransitionInDuration = TransitionInDuration;
					});
					break;
				case DomainChart.TransitionInEasingFunctionPropertyName:
					this.ForEachDataSeries((series) =>
					{
						series.TransitionInEasingFunction = TransitionInEasingFunction;
					});
					break;
				case DomainChart.TransitionOutDurationPropertyName:
					this.ForEachDataSeries((series) =>
					{
						series.TransitionOutDuration = TransitionOutDuration;
					});
					break;
				case DomainChart.TransitionOutEasingFunctionPropertyName:
					this.ForEachDataSeries((series) =>
					{
						series.TransitionOutEasingFunction = TransitionOutEasingFunction;
					});
					break;
				case DomainChart.ToolTipStylePropertyName:
					// This case goes through OnDataChart instead of the explicit null check used
					// by the title cases. The lambda assigns the current ToolTipStyle to the chart
					// it is handed.
					this.OnDataChart((chart) =>
					{
						chart.ToolTipStyle = ToolTipStyle;
					});
					break;
				case DomainChart.ToolTipsPropertyName:
					// Uses the overload that also passes the series index, so each series is
					// matched to its ToolTips entry by position exactly as in
					// InitializeSeriesOverridePlatform. UpdateShowDefaultTooltip then runs for
					// that series.
					this.ForEachDataSeries((series, index) =>
					{
						series.ToolTip = ArrayUtil.GetModulusObject(ToolTips, index);
						series.UpdateShowDefaultTooltip();
					});
					break;
			}
		}
		/// <summary>
		/// Identifies the <see cref="TitleForeground"/> property.
		/// </summary>
		
		public Brush TitleForeground
		{
			get
			{
				return _TitleForeground;
			}
			// From here on, the setters compare first and assign only on a change, so an equal
			// value leaves the field untouched. The new value is passed to OnPropertyUpdated by
			// reading the property back after the assignment.
			set
			{
				Brush oldValue = this.TitleForeground;
				if (value != oldValue)
				{
					_TitleForeground = value;
					this.OnPropertyUpdated(DomainChart.TitleForegroundPropertyName, oldValue, this.TitleForeground);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="ToolTipStyle"/> property.
		/// </summary>
		
		public Style ToolTipStyle
		{
			get
			{
				return _ToolTipStyle;
			}
			set
			{
				Style oldValue = this.ToolTipStyle;
				// Style is a class without its own equality operator, so this is a reference
				// comparison. Assigning a different Style instance with identical setters still
				// raises an update.
				if (value != oldValue)
				{
					_ToolTipStyle = value;
					this.OnPropertyUpdated(DomainChart.ToolTipStylePropertyName, oldValue, this.ToolTipStyle);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="TransitionInDuration"/> property.
		/// </summary>
		
		public TimeSpan TransitionInDuration
		{
			get
			{
				return _TransitionInDuration;
			}
			set
			{
				TimeSpan oldValue = this.TransitionInDuration;
				// TimeSpan equality compares ticks. For example, TimeSpan.FromSeconds(1) and
				// TimeSpan.FromMilliseconds(1000) count as equal, so replacing one with the other
				// raises nothing.
				if (value != oldValue)
				{
					_TransitionInDuration = value;
					this.OnPropertyUpdated(DomainChart.TransitionInDurationPropertyName, oldValue, this.TransitionInDuration);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="TransitionInEasingFunction"/> property.
		/// </summary>
		
		public EasingFunctionBase TransitionInEasingFunction
		{
			get
			{
				return _TransitionInEasingFunction;
			}
			set
			{
				EasingFunctionBase oldValue = this.TransitionInEasingFunction;
				if (value != oldValue)
				{
					_TransitionInEasingFunction = value;
					this.OnPropertyUpdated(DomainChart.TransitionInEasingFunctionPropertyName, oldValue, this.TransitionInEasingFunction);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="TransitionOutDuration"/> property.
		/// </summary>
		
		public TimeSpan TransitionOutDuration
		{
			get
			{
				return _TransitionOutDuration;
			}
			set
			{
				TimeSpan oldValue = this.TransitionOutDuration;
				if (value != oldValue)
				{
					_TransitionOutDuration = value;
					this.OnPropertyUpdated(DomainChart.TransitionOutDurationPropertyName, oldValue, this.TransitionOutDuration);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="TransitionOutEasingFunction"/> property.
		/// </summary>
		
		public EasingFunctionBase TransitionOutEasingFunction
		{
			get
			{
				return _TransitionOutEasingFunction;
			}
			set
			{
				EasingFunctionBase oldValue = this.TransitionOutEasingFunction;
				if (value != oldValue)
				{
					_TransitionOutEasingFunction = value;
					this.OnPropertyUpdated(DomainChart.TransitionOutEasingFunctionPropertyName, oldValue, this.TransitionOutEasingFunction);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="TransitionEasingFunction"/> property.
		/// </summary>
		
		public EasingFunctionBase TransitionEasingFunction
		{
			get
			{
				return _TransitionEasingFunction;
			}
			set
			{
				EasingFunctionBase oldValue = this.TransitionEasingFunction;
				if (value != oldValue)
				{
					_TransitionEasingFunction = value;
					this.OnPropertyUpdated(DomainChart.TransitionEasingFunctionPropertyName, oldValue, this.TransitionEasingFunction);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="TransitionDuration"/> property.
		/// </summary>
		
		public TimeSpan TransitionDuration
		{
			get
			{
				return _TransitionDuration;
			}
			set
			{
				TimeSpan oldValue = this.TransitionDuration;
				if (value != oldValue)
				{
					_TransitionDuration = value;
					this.OnPropertyUpdated(DomainChart.TransitionDurationPropertyName, oldValue, this.TransitionDuration);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="TitleFontFamily"/> property.
		/// </summary>
		
		public FontFamily TitleFontFamily
		{
			get
			{
				return _TitleFontFamily;
			}
			set
			{
				FontFamily oldValue = this.TitleFontFamily;
				if (value != oldValue)
				{
					_TitleFontFamily = value;
					this.OnPropertyUpdated(DomainChart.TitleFontFamilyPropertyName, oldValue, this.TitleFontFamily);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="TitleFontSize"/> property.
		/// </summary>
		
		public double TitleFontSize
		{
			get
			{
				return _TitleFontSize;
			}
			set
			{
				double oldValue = this.TitleFontSize;
				// Any difference raises an update, even 12 to 12.0000001. No range check is made
				// here, so zero or negative sizes are stored and forwarded as given.
				if (value != oldValue)
				{
					_TitleFontSize = value;
					this.OnPropertyUpdated(DomainChart.TitleFontSizePropertyName, oldValue, this.TitleFontSize);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="TitleFontStretch"/> property.
		/// </summary>
		
		public FontStretch TitleFontStretch
		{
			get
			{
				return _TitleFontStretch;
			}
			set
			{
				FontStretch oldValue = this.TitleFontStretch;
				if (value != oldValue)
				{
					_TitleFontStretch = value;
					this.OnPropertyUpdated(DomainChart.TitleFontStretchPropertyName, oldValue, this.TitleFontStretch);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="TitleFontStyle"/> property.
		/// </summary>
		
		public FontStyle TitleFontStyle
		{
			get
			{
				return _TitleFontStyle;
			}
			set
			{
				FontStyle oldValue = this.TitleFontStyle;
				if (value != oldValue)
				{
					_TitleFontStyle = value;
					this.OnPropertyUpdated(DomainChart.TitleFontStylePropertyName, oldValue, this.TitleFontStyle);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="TitleFontWeight"/> property.
		/// </summary>
		
		public FontWeight TitleFontWeight
		{
			get
			{
				return _TitleFontWeight;
			}
			set
			{
				FontWeight oldValue = this.TitleFontWeight;
				// FontWeight, like FontStyle and FontStretch, is a struct with an equality
				// operator. Assigning FontWeights.Bold twice in a row raises only one update.
				if (value != oldValue)
				{
					_TitleFontWeight = value;
					this.OnPropertyUpdated(DomainChart.TitleFontWeightPropertyName, oldValue, this.TitleFontWeight);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="TitleMargin"/> property.
		/// </summary>
		
		public Thickness TitleMargin
		{
			get
			{
				return _TitleMargin;
			}
			set
			{
				Thickness oldValue = this.TitleMargin;
				// Thickness equality compares all four sides. Changing only Bottom from 0 to 4
				// raises an update, while rebuilding an identical Thickness does not.
				if (value != oldValue)
				{
					_TitleMargin = value;
					this.OnPropertyUpdated(DomainChart.TitleMarginPropertyName, oldValue, this.TitleMargin);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="SubtitleFontFamily"/> property.
		/// </summary>
		
		public FontFamily SubtitleFontFamily
		{
			get
			{
				return _SubtitleFontFamily;
			}
			set
			{
				FontFamily oldValue = this.SubtitleFontFamily;
				if (value != oldValue)
				{
					_SubtitleFontFamily = value;
					this.OnPropertyUpdated(DomainChart.SubtitleFontFamilyPropertyName, oldValue, this.SubtitleFontFamily);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="SubtitleFontSize"/> property.
		/// </summary>
		
		public double SubtitleFontSize
		{
			get
			{
				return _SubtitleFontSize;
			}
			set
			{
				double oldValue = this.SubtitleFontSize;
				if (value != oldValue)
				{
					_SubtitleFontSize = value;
					this.OnPropertyUpdated(DomainChart.SubtitleFontSizePropertyName, oldValue, this.SubtitleFontSize);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="SubtitleFontStretch"/> property.
		/// </summary>
		
		public FontStretch SubtitleFontStretch
		{
			get
			{
				return _SubtitleFontStretch;
			}
			set
			{
				FontStretch oldValue = this.SubtitleFontStretch;
				if (value != oldValue)
				{
					_SubtitleFontStretch = value;
					this.OnPropertyUpdated(DomainChart.SubtitleFontStretchPropertyName, oldValue, this.SubtitleFontStretch);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="SubtitleFontStyle"/> property.
		/// </summary>
		
		public FontStyle SubtitleFontStyle
		{
			get
			{
				return _SubtitleFontStyle;
			}
			set
			{
				FontStyle oldValue = this.SubtitleFontStyle;
				if (value != oldValue)
				{
					_SubtitleFontStyle = value;
					this.OnPropertyUpdated(DomainChart.SubtitleFontStylePropertyName, oldValue, this.SubtitleFontStyle);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="SubtitleFontWeight"/> property.
		/// </summary>
		
		public FontWeight SubtitleFontWeight
		{
			get
			{
				return _SubtitleFontWeight;
			}
			set
			{
				FontWeight oldValue = this.SubtitleFontWeight;
				if (value != oldValue)
				{
					_SubtitleFontWeight = value;
					this.OnPropertyUpdated(DomainChart.SubtitleFontWeightPropertyName, oldValue, this.SubtitleFontWeight);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="SubtitleMargin"/> property.
		/// </summary>
		
		public Thickness SubtitleMargin
		{
			get
			{
				return _SubtitleMargin;
			}
			set
			{
				Thickness oldValue = this.SubtitleMargin;
				if (value != oldValue)
				{
					_SubtitleMargin = value;
					this.OnPropertyUpdated(DomainChart.SubtitleMarginPropertyName, oldValue, this.SubtitleMargin);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="SubtitleForeground"/> property.
		/// </summary>
		
		public Brush SubtitleForeground
		{
			get
			{
				return _SubtitleForeground;
			}
			set
			{
				Brush oldValue = this.SubtitleForeground;
				// Null is accepted and counts as a change from any brush. If DataChart exists,
				// PropertyUpdatedOverridePlatform then passes null on to
				// DataChart.SubtitleForeground.
				if (value != oldValue)
				{
					_SubtitleForeground = value;
					this.OnPropertyUpdated(DomainChart.SubtitleForegroundPropertyName, oldValue, this.SubtitleForeground);
				}
			}
		}
		/// <summary>
		/// Identifies the <see cref="ToolTips"/> property.
		/// </summary>
		
		public IList ToolTips
		{
			get
			{
				return _ToolTips;
			}
			set
			{
				IList oldValue = this.ToolTips;
				// IList is an interface, so != compares references. Adding items to the current
				// list in place and assigning the same list back makes this setter raise no
				// update, and series tooltips are not reassigned by that path.
				if (value != oldValue)
				{
					_ToolTips = value;
					this.OnPropertyUpdated(DomainChart.ToolTipsPropertyName, oldValue, this.ToolTips);
				}
			}
		}
	}
}
