using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.ComponentModel.Design;
using System.Collections.ObjectModel;
using Infragistics.Controls;
using Infragistics.Controls.Charts.Util;
using Infragistics.Shared;
using Infragistics.Collections;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An axis representing <see cref="DateTime"/> values along the X-Axis.
	/// </summary>
	[TSEmitModuleDefinitions("IgxTimeAxisBreakModule:./igx-time-axis-break-module;IgxTimeAxisIntervalModule:./igx-time-axis-interval-module;IgxTimeAxisLabelFormatModule:./igx-time-axis-label-format-module")]
	public class TimeXAxis : TimeAxisBase, ITimeRangeSelectorAxis
	{
		private const string BreaksPropertyName = "Breaks";
		private TimeAxisBreakCollection _Breaks;

		private const string LabellingModePropertyName = "LabellingMode";
		private TimeAxisLabellingMode _LabellingMode;

		private const string LabelFormatsPropertyName = "LabelFormats";
		private TimeAxisLabelFormatCollection _LabelFormats;

		private const string IntervalsPropertyName = "Intervals";
		private TimeAxisIntervalCollection _Intervals;

		private static OrderedDictionary<TimeSpan, TimeAxisInterval> _GoodIntervals;
		private TimeAxisInterval _lastGoodInterval;
		private DateTime _VisibleMinimum = DateTime.MaxValue;
		private DateTime _TrueVisibleMinimum = DateTime.MaxValue;
		private DateTime _TrueVisibleMaximum = DateTime.MaxValue;
		private DateTime _VisibleMaximum = DateTime.MinValue;

		/// <summary>
		/// Creates an instance of the TimeXAxis type.
		/// </summary>
		public TimeXAxis()
		{
            this.DefaultStyleKey = typeof(TimeXAxis);

			this.Omission = TimeSpan.Zero;
			this.ScaledValueCursor = Int32.MinValue;

			this._Breaks = new TimeAxisBreakCollection();
			this.Breaks.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.HandleBreaksCollectionChanged);

			this._Intervals = new TimeAxisIntervalCollection();
			this.Intervals.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.HandleIntervalsCollectionChanged);

			this._LabelFormats = new TimeAxisLabelFormatCollection();
			this.LabelFormats.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.HandleLabelFormatsCollectionChanged);

			this.VisibleRange = TimeSpan.Zero;
		}

		/// <summary>
		/// Indicates whether this axis is piecewise, that is to say contains breaks.
		/// </summary>
		public override bool IsPiecewise
		{
			get
			{
				return this.Breaks != null && this.Breaks.Count > 0;
			}
		}

		/// <summary>
		/// Calculates the scaled value.
		/// </summary>
		/// <param name="unscaledValue">The unscaled value.</param>
		/// <param name="p">Calculation details.</param>
		/// <returns>Returns the resulting scaled value.</returns>
		public override double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				double value = this.GetTimeScaledValueHelper(unscaledValue, NumericScaler.UnitRect, p.EffectiveViewportRect, Rect.Empty);

				value = (value - p.ViewportRect.Left) / p.ViewportRect.Width;
				value = p.ViewportRect.Left + p.ViewportRect.Width * (value - p.WindowRect.Left) / p.WindowRect.Width;

				return value;
			}

			return this.GetTimeScaledValueHelper(unscaledValue, p.WindowRect, p.ViewportRect, p.EffectiveViewportRect);
		}

		private double GetTimeScaledValueHelper(double unscaledValue, Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
		{
			var lastBreak = new KeyValuePair<TimeAxisBreak, double>();
			int i = this.ScaledValueCursor != Int32.MinValue ? this.ScaledValueCursor : 0;
			int n = this.BreakPositions != null ? this.BreakPositions.Count : 0;
			for (; i < n; i++)
			{
				var b = this.BreakPositions[i];
				if (b.Start.Ticks <= unscaledValue && b.End.Ticks >= unscaledValue)
				{
					return double.NaN;
				}

				if (b.End.Ticks <= unscaledValue)
				{
					lastBreak = new KeyValuePair<TimeAxisBreak, double>(b, this.BreakPositions[b]);
				}
				else
				{
					break;
				}
			}

			if (i > 0)
			{
				i--;
			}

			if (this.ScaledValueCursor != Int32.MinValue)
			{
				this.ScaledValueCursor = i;
			}

			double breakPosition;
			DateTime start;

			if (lastBreak.Key != null)
			{
				breakPosition = lastBreak.Value;
				start = lastBreak.Key.End;
			}
			else
			{
				breakPosition = 0;
				start = this.ActualMinimumValue;
			}

			TimeSpan ts = new DateTime((long)unscaledValue) - start;
			double d = (double)ts.Ticks / (double)(this.ActualMaximumValue - this.ActualMinimumValue - this.Omission).Ticks;
			double x = breakPosition + d;

			// account for windowRect being ahead of viewportRect
			x -= windowRect.Left;

			// normalize the value
			x /= windowRect.Width;

			var left = viewportRect.Left;
			var right = viewportRect.Right;
			var width = viewportRect.Width;

			// we suppress width because we always reserve 50% of the category size for the category item, and 
			// so the actual ranges are slightly less than the full viewportRect range.
			if ((int)CategoryMode != (int)Shared.CategoryMode.Default)
			{
				double categorySize = GetCategorySize(windowRect, viewportRect, effectiveViewportRect);
				left += categorySize / 2;
				right -= categorySize / 2;
				width -= categorySize;
			}

			if (this.IsInverted)
			{
				return right - width * x;
			}

			return left + width * x;
		}

		/// <summary>
		/// Calculates a number of scaled values at once.
		/// </summary>
		/// <param name="unscaledValues">A list of unscaled values.</param>
		/// <param name="startIndex">The index in the list to assign the first scaled value.</param>
		/// <param name="count">Number of values to calculate.</param>
		/// <param name="p">Calculation details.</param>
		public override void GetScaledValueList(IList<double> unscaledValues, int startIndex, int count, ScalerParams p)
		{
			this.ScaledValueCursor = 0;
			for (int j = startIndex; j < startIndex + count; j++)
			{
				unscaledValues[j] = this.GetScaledValue(unscaledValues[j], p);
			}
			this.ScaledValueCursor = Int32.MinValue;
		}

		/// <summary>
		/// Primes the ScaledValueCursor variable to 0.
		/// </summary>
		protected override void StartCursor()
		{
			this.ScaledValueCursor = 0;
		}

		/// <summary>
		/// Primes the ScaledValueCursor variable to Int32.MinValue.
		/// </summary>
		protected override void ResetCursor()
		{
			this.ScaledValueCursor = Int32.MinValue;
		}

		/// <summary>
		/// Private property that is used to keep track of the break being examined in the GetScaledValue methods.
		/// </summary>
		private int ScaledValueCursor
		{
			get;
			set;
		}

		/// <summary>
		/// Inverts the specified scaled value to its corresponding original value, in the original data-space.
		/// </summary>
		/// <param name="scaledValue">The scaled value of a point in the chart.</param>
		/// <param name="p">Calculation details.</param>
		/// <returns>The corresponding value in data space within the given axis.</returns>
		public override double GetUnscaledValue(double scaledValue, ScalerParams p)
		{
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				double value = p.WindowRect.Left + p.WindowRect.Width * (scaledValue - p.ViewportRect.Left) / p.ViewportRect.Width;
				value = value * p.ViewportRect.Width + p.ViewportRect.Left;

				value = this.GetUnscaledValue(value, NumericScaler.UnitRect, p.EffectiveViewportRect, this.CategoryMode);
				return value;
			}

			return this.GetUnscaledValueHelper(scaledValue, p.WindowRect, p.ViewportRect, p.EffectiveViewportRect);
		}

		private double GetUnscaledValueHelper(double scaledValue, Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
		{
			var left = viewportRect.Left;
			var width = viewportRect.Width;

			// we suppress width because we always reserve 50% of the category size for the category item, and 
			// so the actual ranges are slightly less than the full viewportRect range.
			if ((int)CategoryMode != (int)Shared.CategoryMode.Default)
			{
				var cs = GetCategorySize(windowRect, viewportRect, effectiveViewportRect);
				left += cs / 2;
				width -= cs;
			}

			double x = windowRect.Left + windowRect.Width * (scaledValue - left) / width;

			if(this.IsInverted)
			{
				x = 1 - x;
			}

			KeyValuePair<TimeAxisBreak, double> lastBreak = new KeyValuePair<TimeAxisBreak, double>();
			if (this.BreakPositions != null)
			{
				foreach (var pair in this.BreakPositions)
				{
					if ((pair.Value >= x) && (pair.Value <= x))
					{
						DateTime gstart = pair.Key.Start;
						return gstart.Ticks;
					}
					if (pair.Value < x)
					{
						if (pair.Value > lastBreak.Value)
						{
							lastBreak = pair;
						}
					}
				}
			}

			double breakPosition;
			DateTime start;

			if (lastBreak.Key != null)
			{
				breakPosition = lastBreak.Value;
				start = lastBreak.Key.End;
			}
			else
			{
				breakPosition = 0;
				start = this.ActualMinimumValue;
			}

			double d = x - breakPosition;
			TimeSpan ts = this.ActualMaximumValue - this.ActualMinimumValue - this.Omission;

			return start.Ticks + d * ts.Ticks;
		}

		/// <summary>
		///  Gets the collection of breaks in the axis. To break the axis into pieces, add a break to this collection.
		/// </summary>
		[JsonAPITreatAsCollection]
		[WidgetDependencyProperty(false)]
		[DontObfuscate]
		public ObservableCollection<TimeAxisBreak> Breaks
		{
			get
			{
				return this._Breaks;
			}
		}

		/// <summary>
		/// Gets or sets the mode of labelling for the axis. (Default is Standard)
		/// </summary>
		/// <remarks>
		/// <para>
		/// In fine detail axes, for example when only the time of day should be displayed, repetitive date parts in the labels are omitted. For example "01-JAN-2014 09:00AM" then "01-JAN-2014 10:00AM" then "01-JAN-2014 11:00AM" in standard mode (labels carried too long) would be displayed instead as "01-JAN-2014 09:00AM" then "10:00AM" then "11:00AM" in compressed mode.
		/// </para>
		/// </remarks>
		public TimeAxisLabellingMode LabellingMode
		{
			get
			{
				return this._LabellingMode;
			}
			set
			{
				TimeAxisLabellingMode oldValue = this.LabellingMode;
				if (value != oldValue)
				{
					this._LabellingMode = value;
					this.RaisePropertyChanged(LabellingModePropertyName, oldValue, this.LabellingMode);
				}
			}
		}

		/// <summary>
		/// Gets the collection of LabelFormatInfos for this axis.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Specifying LabelFormats allows you bucket the amount of space available into some number of ranges where each range has its own label format, and give some heuristic to which range should be used based on how long the labels are for each bucket.
		///	</para>
		/// </remarks>
		[DontObfuscate]
		[JsonAPITreatAsCollection]
		[WidgetDependencyProperty(false)]
		public ObservableCollection<TimeAxisLabelFormat> LabelFormats
		{
			get
			{
				return this._LabelFormats;
			}
		}

		/// <summary>
		/// Called when a property for the axis changes.
		/// </summary>
		/// <param name="sender">The property sender.</param>
		/// <param name="propertyName">The property name.</param>
		/// <param name="oldValue">The old value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			if (propertyName == ActualMaximumValuePropertyName)
			{
				this.CalculateOmission();
			}
			else if (propertyName == DateTimeColumnPropertyName)
			{
				this.InferredInterval = this.InferInterval();
			}
			else if (propertyName == TimeXAxis.LabellingModePropertyName)
			{
				this.RenderAxis();
			}
		}


		/// <summary>
		/// Called when the window rect of the axis changed.
		/// </summary>
		/// <param name="oldRect">The old window rect.</param>
		/// <param name="newRect">The new window rect.</param>
		protected override void WindowRectChangedOverride(Rect oldRect, Rect newRect)
		{
			base.WindowRectChangedOverride(oldRect, newRect);
			this.CalculateBreakPositions();
			this.UpdateVisibleRange();
		}

		/// <summary>
		/// Called when the viewport of this axis changed.
		/// </summary>
		/// <param name="oldRect">The old viewport.</param>
		/// <param name="newRect">The new viewport.</param>
		protected override void ViewportChangedOverride(Rect oldRect, Rect newRect)
		{
			base.ViewportChangedOverride(oldRect, newRect);
			this.CalculateBreakPositions();
			this.UpdateVisibleRange();
		}

		internal override bool UpdateRangeOverride()
		{
			bool value = base.UpdateRangeOverride();
			this.CalculateBreakPositions();
			return value;
		}

		[DontObfuscate]
		private TimeSpan Omission
		{
			get;
			set;
		}

		private void CalculateOmission()
		{
			var repeats = this.UnrollRepeats(this.Breaks);
			TimeSpan omission = TimeSpan.Zero;

			foreach (var b in repeats)
			{
				omission += (b.End - b.Start);
			}

			this.Omission = omission;
		}

		private OrderedDictionary<TimeAxisBreak, double> BreakPositions
		{
			get;
			set;
		}

		private IEnumerable<TimeAxisBreak> UnrollRepeats(IEnumerable breaks)
        {
            var results = new List<TimeAxisBreak>();

			if (
				breaks == null || 
				this.ActualMaximumValue == DateTime.MaxValue
			)
			{
				return results;
			}

			foreach (TimeAxisBreak tb in breaks)
			{
				if (tb.End >= this.ActualMinimumValue && tb.Start <= this.ActualMaximumValue)
					results.Add(tb);

				if (tb.Interval != TimeSpan.Zero)
				{
					TimeSpan duration = tb.End - tb.Start;
					DateTime tstart = tb.Start + tb.Interval;
					while (tstart <= this.ActualMaximumValue)
					{
						DateTime tend = tstart + duration;
						TimeAxisBreak newBreak = new TimeAxisBreak { Start = tstart, End = tend };
						if (newBreak.End >= this.ActualMinimumValue && newBreak.Start <= this.ActualMaximumValue)
							results.Add(newBreak);

						if(DateTime.MaxValue - tb.Interval < newBreak.Start)
						{
							break;
						}
						
						tstart = newBreak.Start + tb.Interval;
					}
				}
			}

			return results;
		}

		private void CalculateBreakPositions()
		{
			this.BreakPositions = new OrderedDictionary<TimeAxisBreak, double>();

			if (this.ActualMaximumValue == DateTime.MaxValue || this.Breaks == null || this.Breaks.Count == 0 || this.SeriesViewer == null)
			{
				return;
			}

			var sortedBreaks = new List<TimeAxisBreak>(this.UnrollRepeats(this.Breaks));
			sortedBreaks.Sort((a, b) => a.Start < b.Start ? -1 : a.Start > b.Start ? 1 : 0);

			TimeSpan total = this.ActualMaximumValue - this.ActualMinimumValue - this.Omission;

			double runningOmission = 0d;
			foreach (var b in sortedBreaks)
			{
				// Normalize to 0,1 based on data range
				double x1 = (double)(b.Start - this.ActualMinimumValue).Ticks / (double)total.Ticks;
				double x2 = (double)(b.End - this.ActualMinimumValue).Ticks / (double)total.Ticks;

				// Breaks that lie outside the data range are not placed.
				if (x2 < 0 || x1 - runningOmission > 1)
				{
					continue;
				}

				this.BreakPositions.Add(b, x1 - runningOmission);
				runningOmission += x2 - x1;
			}
		}

		/// <summary>
		/// Gets the label for the specified data value.
		/// </summary>
		/// <param name="value">The data value.</param>
		/// <returns>The string label that represents the value.</returns>
		public override string GetValueLabel(double value)
		{
			if (Double.IsNaN(value))
			{
				return null;
			}

			long ticks = (long)value;
			ticks = Math.Min(DateTime.MaxValue.Ticks, ticks);
			var dt = new DateTime(ticks);

			var res = GetLabel(dt);
			if (res == null)
			{
				return null;
			}
			return res.ToString();
		}

		/// <summary>
		/// Used to fetch the actual label for a major division. 
		/// </summary>
		/// <param name="dataItem">The chart data item bound to the major division.</param>
		/// <returns>The label for the major division.</returns>
		protected internal override object GetLabel(object dataItem)
		{
			if (!(dataItem is DateTime))
			{
				return base.GetLabel(dataItem);
			}

			DateTime prior = DateTime.MinValue;
			bool hasPrior = false;
			if (this.PriorDataItem != null && this.PriorDataItem is DateTime)
			{
				prior = (DateTime)this.PriorDataItem;
				hasPrior = true;
			}

			var res = GetLabel((DateTime)dataItem, hasPrior, prior, this.LabellingMode, this.VisibleRange, this.LabelFormats, this.Culture);
			if (res != null)
			{
				return res;
			}

			return base.GetLabel(dataItem);
		}

		internal static object GetLabel(DateTime time, bool hasPrior, DateTime prior, TimeAxisLabellingMode mode, TimeSpan visibleRange, IList<TimeAxisLabelFormat> labelFormats, CultureInfo culture)
		{
			string format = GetLabelFormat(time, hasPrior, prior, mode, visibleRange, labelFormats, culture);
			return time.ToString(format, culture);
		}

		internal static string GetLabelFormat(DateTime time, bool hasPrior, DateTime prior, TimeAxisLabellingMode mode, TimeSpan visibleRange, IList<TimeAxisLabelFormat> labelFormats, CultureInfo culture)
		{
			var repetition = TimeRepetitionLevel.None;

			if (hasPrior)
			{
				repetition = TimeXAxis.GetTimeRepetitionLevel(time, prior);
			}

			TimeAxisLabelFormat lf = null;
			string format;

			if (labelFormats == null || labelFormats.Count == 0)
			{
				format = TimeXAxis.GetAutoFormat(visibleRange, repetition, mode);
			}
			else
			{
				var defaultRange = TimeSpan.MaxValue;
				TimeAxisLabelFormat defaultRangeLF = null;

				foreach (var laf in labelFormats)
				{
					if (laf.Range < defaultRange)
					{
						defaultRange = laf.Range;
						defaultRangeLF = laf;
					}

					if (laf.Range <= visibleRange)
					{
						if (lf == null || laf.Range > lf.Range)
						{
							lf = laf;
						}
					}
				}

				if (lf == null)
				{
					lf = defaultRangeLF;
				}

				if (lf == null)
				{
					return null;
				}

				switch (repetition)
				{
					case TimeRepetitionLevel.Day:
						if (lf.RepeatedDayFormat != null)
						{
							format = lf.RepeatedDayFormat;
						}
						else if (lf.RepeatedMonthFormat != null)
						{
							format = lf.RepeatedMonthFormat;
						}
						else if (lf.RepeatedYearFormat != null)
						{
							format = lf.RepeatedYearFormat;
						}
						else
						{
							format = lf.Format;
						}
						break;
					case TimeRepetitionLevel.Month:
						if (lf.RepeatedMonthFormat != null)
						{
							format = lf.RepeatedMonthFormat;   
						}
						else if (lf.RepeatedYearFormat != null)
						{
							format = lf.RepeatedYearFormat;
						}
						else
						{
							format = lf.Format;
						}	
						break;
					case TimeRepetitionLevel.Year:
						if (lf.RepeatedYearFormat != null)
						{
							format = lf.RepeatedYearFormat;
						}
						else
						{
							format = lf.Format;
						}
						break;
					default:
						format = lf.Format;
						break;
				}
			}

			return format;
		}

		private static TimeRepetitionLevel GetTimeRepetitionLevel(DateTime time, DateTime prior)
		{
			if ((time.Year == prior.Year) && (time.Month == prior.Month) && (time.Day == prior.Day))
			{
				return TimeRepetitionLevel.Day;
			}
			if ((time.Year == prior.Year) && (time.Month == prior.Month))
			{
				return TimeRepetitionLevel.Month;
			}
			if (time.Year == prior.Year)
			{
				return TimeRepetitionLevel.Year;
			}
			return TimeRepetitionLevel.None;
		}

		protected internal override bool HasUserInterval
		{
			get
			{
				return base.HasUserInterval || (this.Intervals != null && this.Intervals.Count > 0);
			}
			set
			{
				base.HasUserInterval = value;
			}
		}

		/// <summary>
		/// Gets the collection of major intervals for the axis labels.
		/// </summary>
		[DontObfuscate]
		[JsonAPITreatAsCollection]
		[WidgetDependencyProperty(false)]
		public ObservableCollection<TimeAxisInterval> Intervals
		{
			get
			{
				return this._Intervals;
			}
		}

		private string GetAutoFormat(TimeRepetitionLevel level, TimeAxisLabellingMode mode)
		{
			return GetAutoFormat(this.VisibleRange, level, mode);
		}

		internal static string GetAutoFormat(
			[SwiftMutableParameter] TimeSpan visibleRange,
			[SwiftMutableParameter] TimeRepetitionLevel level,
			TimeAxisLabellingMode mode)
		{
			if (mode != TimeAxisLabellingMode.Compressed)
			{
				level = TimeRepetitionLevel.None;
			}

			visibleRange = visibleRange.Duration();

			if (visibleRange > new TimeSpan(365 * 5, 0, 0, 0))
			{
				return "yyyy";
			}

			if (visibleRange > new TimeSpan(365, 0, 0, 0))
			{
				switch (level)
				{
					case TimeRepetitionLevel.Day:
					case TimeRepetitionLevel.Month:
					case TimeRepetitionLevel.Year:
						return "MMM";
					default:
						return "MMM yyyy";
				}
			}

			if (visibleRange > new TimeSpan(4, 0, 0, 0))
			{
				switch (level)
				{
					case TimeRepetitionLevel.Day:
					case TimeRepetitionLevel.Month:
						return "dd";

					default:
						return "MMM dd";
				}
			}

			if (visibleRange > new TimeSpan(1, 0, 0, 0))
			{
				switch (level)
				{
					case TimeRepetitionLevel.Day:
						return "hh:mmtt";

					case TimeRepetitionLevel.Month:
						return "dd hh:mmtt";

					default:
						return "MMM dd hh:mmtt";
				}
			}

			if (visibleRange > new TimeSpan(0, 10, 0))
			{
				return "hh:mm";
			}

			return "hh:mm:ss";
		}

		private static OrderedDictionary<TimeSpan, TimeAxisInterval> GoodIntervals()
		{
			if (TimeXAxis._GoodIntervals == null)
			{
				TimeXAxis._GoodIntervals = new OrderedDictionary<TimeSpan, TimeAxisInterval>
				{
					{ 
						TimeSpan.Zero, 
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Ticks, Interval = 1 }
					},
					{ 
						TimeSpan.FromMilliseconds(1), 
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Milliseconds, Interval = 1 }
					},
					{ 
						TimeSpan.FromSeconds(1),  
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Seconds, Interval = 1 }
					},
					{ 
						TimeSpan.FromSeconds(30),  
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Seconds, Interval = 30 }
					},
					{ 
						TimeSpan.FromMinutes(2),  
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Minutes, Interval = 2 }
					},
					{ 
						TimeSpan.FromMinutes(5),  
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Minutes, Interval = 5 }
					},
					{ 
						TimeSpan.FromHours(1),  
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Hours, Interval = 1 }
					},
					{ 
						TimeSpan.FromDays(1),  
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 1 }
					},
					{ 
						TimeSpan.FromDays(2),  
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 2 }
					},
					{ 
						TimeSpan.FromDays(5),  
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 5 }
					},
					{ 
						TimeSpan.FromDays(10),  
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 10 }
					},
					{ 
						TimeSpan.FromDays(30),  
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Months, Interval = 1 }
					},
					{ 
						TimeSpan.FromDays(60),  
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Months, Interval = 3 }
					},
					{ 
						TimeSpan.FromDays(365),  
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Years, Interval = 1 }
					},
					{ 
						TimeSpan.FromDays(365 * 10),  
						new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Years, Interval = 10 }
					},
				};
			}

			return TimeXAxis._GoodIntervals;
		}

		private TimeAxisInterval GetAutoInterval()
		{
			if (this.UseEnhancedIntervalManagement &&
				(this.LabelSettings == null || this.LabelSettings.Angle == 0))
			{
				double d = this.ResolveHeuristicHorizontalResolution();

				int n = (int)Math.Floor(this.ViewportRect.Width / d);

				var maxRange = TimeSpan.MaxValue;
				var perPixelRange = n == 0 ? maxRange : TimeSpan.FromTicks(this.VisibleRange.Ticks / n);

				TimeAxisInterval bestInterval = null;
				foreach (var kvp in GoodIntervals())
				{
					bestInterval = kvp.Value;
					if (kvp.Key > perPixelRange)
					{
						break;
					}
				}

				if (this._lastGoodInterval != bestInterval)
				{
					this.ResetPreciseWidthHeuristic();
				}

				this._lastGoodInterval = bestInterval;

				return bestInterval;
			}

			TimeSpan ts = this.VisibleRange;
			if (ts == TimeSpan.Zero)
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Years, Interval = 1 };
			}

			if (ts >= TimeSpan.FromDays(365 * 100))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Years, Interval = 10 };
			}

			if (ts >= TimeSpan.FromDays(365 * 5))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Years, Interval = 1 };
			}

			if (ts >= TimeSpan.FromDays(365 * 2))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Months, Interval = 3 };
			}

			if (ts >= TimeSpan.FromDays(150))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Months, Interval = 1 };
			}

			if (ts >= TimeSpan.FromDays(2 * 30))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 10 };
			}

			if (ts >= TimeSpan.FromDays(30))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 5 };
			}

			if (ts >= TimeSpan.FromDays(20))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 2 };
			}

			if (ts >= TimeSpan.FromDays(4))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Days, Interval = 1 };
			}

			if (ts >= TimeSpan.FromDays(1))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Hours, Interval = 12 };
			}

			if (ts >= TimeSpan.FromHours(6))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Hours, Interval = 1 };
			}
			if (ts >= TimeSpan.FromMinutes(30))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Minutes, Interval = 5 };
			}

			if (ts >= TimeSpan.FromMinutes(10))
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Minutes, Interval = 2 };
			}

			return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Seconds, Interval = 30 };
		}

		private TimeAxisInterval GetInterval()
		{
			if (this.Intervals == null || this.Intervals.Count == 0)
			{
				return this.GetAutoInterval();
			}

			if (this.VisibleRange == TimeSpan.Zero)
			{
				return new TimeAxisInterval { IntervalType = TimeAxisIntervalType.Years, Interval = 1 };
			}

			TimeAxisInterval res = null;

			foreach (var lf in this.Intervals)
			{
				if (lf.Range <= this.VisibleRange)
				{
					if (res == null || lf.Range > res.Range)
					{
						res = lf;
					}
				}
			}

			if (res != null)
			{
				return res;
			}

			return this.GetAutoInterval();
		}

		private object PriorDataItem
		{
			get;
			set;
		}

		/// <summary>
		/// Overridable method called when rendering the axis.
		/// </summary>
		/// <param name="animate">Whether to animate the axis.</param>
		protected override void RenderAxisOverride(bool animate)
		{
			base.RenderAxisOverride(animate);

			Rect windowRect = (this.SeriesViewer != null ? this.SeriesViewer.ActualWindowRect : Rect.Empty);
			Rect viewportRect = (!windowRect.IsEmpty ? this.ViewportRect : Rect.Empty);
			Rect effViewport = this.GetCurrentEffectiveViewport();
			Rect contentViewport = this.GetContentViewport();

			ScalerParams p = new ScalerParams(windowRect, viewportRect, this.IsInverted, effViewport);
			if (this.DateTimeColumn == null && this.MaximumValueIsSet() == false && this.MinimumValueIsSet() == false)
			{
				return;
			}

			if (!windowRect.IsEmpty && !viewportRect.IsEmpty)
			{
				double zeroLinePosition = viewportRect.Bottom; // The vertical position of the X axis.
				double crossingValue = zeroLinePosition - viewportRect.Top;
				if (this.CrossingAxis != null && this.CrossingAxis is NumericYAxis)
				{
					this.ScaleCrossingValue(out zeroLinePosition, out crossingValue, windowRect, viewportRect, effViewport, viewportRect.Top, viewportRect.Bottom);
				}

				// We need to know where the X axis lies in the available view port height.
				if (double.IsNaN(zeroLinePosition))
				{
					zeroLinePosition = 0d;
				}

				this.HorizontalLine(View.GetAxisLinesGeometry(), zeroLinePosition, viewportRect, View.GetAxisLinesPathInfo(), true);

				LabelPanel.CrossingValue = crossingValue;

				//--------------------------------------------------------------------------------------
				// Note: We deviate from the approach used for the scale in the NumericXAxis
				//       because the duration between intervals is not the same as the data value
				//       changes.  We could use twice, three times the minInterval (and divide by
				//       that number to get the actual interval) but that is not a generic enough
				//       solution.
				//--------------------------------------------------------------------------------------


				// For unbounded axes, we render the labels that fall in the view port; that is what the following 
				// two variables store.
				int maxVisibleValue = (int)Math.Ceiling(contentViewport.Right);
				int actualMinimum = (int)Math.Floor(contentViewport.Left);

				var oddStrips = View.GetStripsGeometry();
				PathRenderingInfo majorPri = View.GetMajorLinesPathInfo();
				GeometryCollection majorGeos = View.GetMajorLinesGeometry();

				this.UpdateVisibleRange();

				var mvs = new List<DateTime>(this.MajorValues());
				var unscaled = new List<double>();
				for (int i = 0; i < mvs.Count; i++)
				{
					unscaled.Add(mvs[i].Ticks);
				}
				this.GetScaledValueList(unscaled, 0, unscaled.Count, p);

				this.PriorDataItem = null;
				for (int i = 0; i < mvs.Count; i++)
				{
					// By using GetLabel directly, we should bind directly to the DateTime value 
					// instead of the label.
					var dt = mvs[i];
					double position = unscaled[i];
					int roundPosition = (int)Math.Round(position);
					if (roundPosition <= maxVisibleValue)
					{
						// Draw major lines and strips in the areas 
						// around the visible range.
						if (i % 2 == 0)
						{
							// Color even areas
							double position2 = i < unscaled.Count - 1 ? unscaled[i + 1] : contentViewport.Right;
							this.VerticalStrip(oddStrips, position, position2, viewportRect);
						}

						this.VerticalLine(majorGeos, position, viewportRect, majorPri, false);
						this.MajorLinePositions.Add(position);
					}

					if (roundPosition >= actualMinimum && roundPosition <= maxVisibleValue)
					{
						object label = this.GetLabel(dt);
						this.PriorDataItem = dt;
						if (label != null)
						{
							// Note: We don't want to update the formatters from the base class.  It will
							// get used in the actual formatting, and we don't want the OnFormatLabel
							// event to be handled more than once per call if possible.
							LabelDataContext.Add(label);
							LabelPositions.Add(new LabelPosition(position));
						}
					}

				}

				this.PriorDataItem = null;
			}

			if (this.LabelSettings == null || (this.LabelSettings.Visibility == Visibility.Visible))
			{
				if ((this.CrossingAxis != null) && (this.LabelSettings != null))
				{
					if (this.LabelSettings.Location == AxisLabelsLocation.InsideTop || this.LabelSettings.Location == AxisLabelsLocation.InsideBottom)
					{
						this.SeriesViewer.InvalidatePanels();
					}
				}
			}

			this.LabelPanel.LabelDataContext = this.LabelDataContext;
			this.LabelPanel.LabelPositions = this.LabelPositions;

			// Only grid lines have been rendered at this point. Neither the titles nor the 
			// labels have been rendered, and so the series can still be rendered; therefore,
			// series should come in after a call to base.RenderAxis (which is where the title and
			// labels will be rendered).
			this.LabelPanel.ResetTruncationStatus();
			this.RenderLabels();
		}

		private IEnumerable<DateTime> MajorValues()
		{
			Rect windowRect = (this.SeriesViewer != null ? this.SeriesViewer.ActualWindowRect : Rect.Empty);
			Rect viewportRect = (!windowRect.IsEmpty ? this.ViewportRect : Rect.Empty);
			Rect effViewport = this.GetCurrentEffectiveViewport();
			Rect contentViewport = this.GetContentViewport();

			ScalerParams p = new ScalerParams(windowRect, viewportRect, this.IsInverted, effViewport);

			TimeAxisInterval interval = this.GetInterval();
			DateTime testValue = this.TrueVisibleMinimum;
			if (!this.MinimumValueIsSet() && interval != null)
			{
				if (interval.IntervalType == TimeAxisIntervalType.Months)
				{
					if (testValue.Day != 1)
					{
						testValue = testValue.AddMonths(1);
						testValue = new DateTime(testValue.Year, testValue.Month, 1);
					}
				}
				else if (interval.IntervalType == TimeAxisIntervalType.Days)
				{
					if (testValue.TimeOfDay != TimeSpan.Zero)
					{
						testValue = testValue.AddDays(1);
						testValue = new DateTime(testValue.Year, testValue.Month, testValue.Day);
					}
				}
				else if (interval.IntervalType == TimeAxisIntervalType.Hours)
				{
					if (testValue.Minute != 0)
					{
						testValue = testValue.AddHours(1);
						testValue = new DateTime(testValue.Year, testValue.Month, testValue.Day, testValue.Hour, 0, 0, 0);
					}
				}
			}

			var res = new List<DateTime>();

			int tries = 0;

			if (interval.Interval == 0)
				return res;
			while (testValue <= this.VisibleMaximum && tries++ < 10000)
			{
				var br = this.GetContainingBreak(testValue);
				var byValue = testValue;

				if (br.Key != null)
				{
					byValue = interval.NextTime(br.Key.End);
				}

				res.Add(byValue);

				while (testValue <= byValue)
				{
					testValue = interval.AddTo(testValue);
				}
			}

			return res;
		}

		private KeyValuePair<TimeAxisBreak, double> GetContainingBreak(DateTime time)
		{
			if (this.BreakPositions == null)
			{
				return new KeyValuePair<TimeAxisBreak, double>();
			}

			foreach (var kvp in this.BreakPositions)
			{
				if (kvp.Key.Start <= time && kvp.Key.End >= time)
				{
					return kvp;
				}
			}

			return new KeyValuePair<TimeAxisBreak, double>();
		}

		private TimeSpan VisibleRange
		{
			get;
			set;
		}

		internal DateTime VisibleMinimum
		{
			get 
			{
				return this._VisibleMinimum;
			}
			private set 
			{
				this._VisibleMinimum = value;
			}
		}

		internal DateTime TrueVisibleMinimum
		{
			get
			{
				return this._TrueVisibleMinimum;
			}
			private set
			{
				this._TrueVisibleMinimum = value;
			}
		}

		internal DateTime TrueVisibleMaximum
		{
			get
			{
				return this._TrueVisibleMaximum;
			}
			private set
			{
				this._TrueVisibleMaximum = value;
			}
		}

		internal DateTime VisibleMaximum
		{
			get 
			{
				return this._VisibleMaximum;
			}
			private set 
			{
				this._VisibleMaximum = value;
			}
		}

		/// <summary>
		/// Updates information on the visible range of the axis data.
		/// </summary>
		protected override void UpdateVisibleRange()
		{
			base.UpdateVisibleRange();

			if (this.SeriesViewer == null || false == this.SeriesViewer.ViewportRect.IsPlottable())
				return;

			ScalerParams p = new ScalerParams(this.SeriesViewer.ActualWindowRect, this.SeriesViewer.ViewportRect, this.IsInverted, this.SeriesViewer.EffectiveViewport);
			Rect contentViewport = this.GetContentViewport();
			double windowMinimum = contentViewport.Left;
			double windowMaximum = contentViewport.Right;
			double unscaledMinimum = contentViewport.Left;
			double unscaledMaximum = contentViewport.Right;

			if ((int)CategoryMode != (int)Shared.CategoryMode.Default)
			{
				var cs = this.GetCategorySize(p.WindowRect, p.ViewportRect, p.EffectiveViewportRect);
				unscaledMinimum += cs / 2;
				unscaledMaximum -= cs / 2;
			}
		 
			long ls_minimum = (long)GetUnscaledValue(windowMinimum, p);
			long ls_maximum = (long)GetUnscaledValue(windowMaximum, p);
			long gs_minimum = (long)GetUnscaledValue(unscaledMinimum, p);
			long gs_maximum = (long)GetUnscaledValue(unscaledMaximum, p);

			if (gs_minimum < 0 || gs_maximum < 0)
			{
				this.VisibleRange = TimeSpan.Zero;

				return;
			}

			ls_minimum = Math.Min(DateTime.MaxValue.Ticks, ls_minimum);
			ls_maximum = Math.Min(DateTime.MaxValue.Ticks, ls_maximum);

			ls_minimum = Math.Max(DateTime.MinValue.Ticks, ls_minimum);
			ls_maximum = Math.Max(DateTime.MinValue.Ticks, ls_maximum);

			gs_minimum = Math.Min(DateTime.MaxValue.Ticks, gs_minimum);
			gs_maximum = Math.Min(DateTime.MaxValue.Ticks, gs_maximum);


			DateTime trueMin = new DateTime(Math.Min(ls_minimum, ls_maximum));
			DateTime trueMax = new DateTime(Math.Max(ls_minimum, ls_maximum));

			DateTime minimum = new DateTime(Math.Min(gs_minimum, gs_maximum));
			DateTime maximum = new DateTime(Math.Max(gs_minimum, gs_maximum));

			bool changed = this.VisibleMinimum != minimum || this.VisibleMaximum != maximum;

			this.VisibleMinimum = minimum;
			this.VisibleMaximum = maximum;
			this.TrueVisibleMinimum = trueMin;
			this.TrueVisibleMaximum = trueMax;

			if (changed && this.VisibleRangeChanged != null)
			{
				this.VisibleRangeChanged(this, EventArgs.Empty);
			}

			this.VisibleRange = this.VisibleMaximum - this.VisibleMinimum;
		}

		/// <summary>
		/// Gets the offset of the specific series.
		/// </summary>
		/// <param name="windowRect">Determines the limits of unscaled space to be used for this series.</param>
		/// <param name="viewportRect">Determines the boundaries of the scaled viewport for this series.</param>
		/// <param name="effectiveViewportRect">Determines the boundaries of the effective viewport for this series.</param>
		/// <param name="seriesIndex">The index of the series in question.</param>
		/// <param name="categoryMode">The category mode of the series in question.</param>
		/// <returns>Returns the offset in pixel space of the series.</returns>
		protected internal override double GetOffset(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect, int seriesIndex, int categoryMode)
		{
			return 0;
		}

		/// <summary>
		/// Gets the index closest in the data to the position on this axis.
		/// </summary>
		/// <param name="unscaledValue">The position of the tooltip in unscaled coordinate space.</param>
		/// <returns>Returns the index of the data position being approximated to.</returns>
		public override int GetIndexClosestToUnscaledValue(double unscaledValue)
		{
			ISortingAxis sa = this as ISortingAxis;

			if (sa.SortedIndices == null || sa.SortedIndices.Count == 0)
			{
				return -1;
			}

			SortedListView<DateTime> view = new SortedListView<DateTime>(this.DateTimeColumn, sa.SortedIndices);

			if (unscaledValue < DateTime.MinValue.Ticks || unscaledValue > DateTime.MaxValue.Ticks)
			{
				return -1;
			}

			DateTime value = new DateTime((long)unscaledValue);

			int index = this.GetSearchResult(value, view);

			index = Math.Max(0, Math.Min(sa.SortedIndices.Count - 1, index));

			int preceedingTimeIndex;
			int nextTimeIndex;

			if (view[index] < value)
			{
				preceedingTimeIndex = index;
				nextTimeIndex = preceedingTimeIndex + 1;
			}
			else
			{
				nextTimeIndex = index;
				preceedingTimeIndex = index - 1;
			}

			// this respects time breaks
			preceedingTimeIndex = this.SkipPreviousToOutsideBreak(preceedingTimeIndex, view);
			nextTimeIndex = this.SkipNextToOutsideBreak(nextTimeIndex, view);

			if (preceedingTimeIndex < 0)
			{
				return this.SortedDateTimeIndices[nextTimeIndex];
			}

			if (nextTimeIndex >= sa.SortedIndices.Count)
			{
				return this.SortedDateTimeIndices[preceedingTimeIndex];
			}

			DateTime preceedingTime = view[preceedingTimeIndex];
			DateTime nextTime = view[nextTimeIndex];

			ScalerParams p = new ScalerParams(this.SeriesViewer.WindowRect, this.ViewportRect, this.IsInverted, this.SeriesViewer.EffectiveViewport);
			this.StartCursor();
			double sv1 = this.GetScaledValue(preceedingTime.Ticks, p);
			double sv2 = this.GetScaledValue(unscaledValue, p);
			double sv3 = this.GetScaledValue(nextTime.Ticks, p);
			this.ResetCursor();

			// when examining extremities, 
			// clamp to the closest value if its out of range
			if (preceedingTime < this.TrueVisibleMinimum && nextTime <= this.TrueVisibleMaximum)
			{
				return this.SortedDateTimeIndices[nextTimeIndex];
			}
			else if (nextTime > this.TrueVisibleMaximum && preceedingTime >= this.TrueVisibleMinimum)
			{
				return this.SortedDateTimeIndices[preceedingTimeIndex];
			}


			if (Math.Abs(sv1 - sv2) < Math.Abs(sv3 - sv2))
			{
				return this.SortedDateTimeIndices[preceedingTimeIndex];
			}

			return this.SortedDateTimeIndices[nextTimeIndex];
		}

		private int SkipNextToOutsideBreak(int nextTimeIndex, SortedListView<DateTime> view)
		{
			// optimiziation - don't jump ahead if we're out of bounds
			if (nextTimeIndex < 0 || nextTimeIndex >= view.Count - 1)
				return nextTimeIndex;

			DateTime nextTime = view[nextTimeIndex];
			int breakIndex;

			// find the break that this time occurs within (if it does)
			for (breakIndex = 0; breakIndex < this.BreakPositions.Count; breakIndex++)
			{
				var b = this.BreakPositions[breakIndex];
				if (nextTime >= b.Start && nextTime <= b.End)
				{
					// we found such a break
					break;
				}
			}

			// optimization - our time does not occur witin a break, return it
			if (breakIndex >= this.BreakPositions.Count)
				return nextTimeIndex;

			int i = nextTimeIndex;

			// walk forward in the time list
			for (; i < view.Count; i++)
			{
				// bound check
				if (i < 0 || i >= view.Count - 1)
					return nextTimeIndex;

				nextTime = view[i];
				var b = this.BreakPositions[breakIndex];

				// inside the same break that our earlier time occurs in
				if (nextTime >= b.Start && nextTime <= b.End)
				{
					// jumping over this time
					continue;
				}

				// increment to the next break
				breakIndex++;

				// bound check
				if (breakIndex > this.BreakPositions.Count - 1)
					break;

				// check for the next time to occur in this break (fast breaks / fine density)
				b = this.BreakPositions[breakIndex];
				if (nextTime >= b.Start && nextTime <= b.End)
				{
					// jumping over this time
					continue;
				}

				// we're outside a break - abort
				break;
			}

			// bound check
			if (i < 0 || i > view.Count - 1)
				return nextTimeIndex;

			// return the index that skipped over the break
			return i;
		}

		private int SkipPreviousToOutsideBreak(int precedingTimeIndex, SortedListView<DateTime> view)
		{
			// optimiziation - don't jump ahead if we're out of bounds
			if (precedingTimeIndex < 0 || precedingTimeIndex >= view.Count - 1)
				return precedingTimeIndex;

			DateTime preceedingTime = view[precedingTimeIndex];
			int breakIndex;

			// find the break that this time occurs within (if it does)
			for (breakIndex = 0; breakIndex < this.BreakPositions.Count; breakIndex++)
			{
				var b = this.BreakPositions[breakIndex];
				if (preceedingTime >= b.Start && preceedingTime <= b.End)
				{
					// we found such a break - iterate backwards
					break;
				}
			}

			// optimization - our time does not occur witin a break, return it
			if (breakIndex >= this.BreakPositions.Count)
				return precedingTimeIndex;

			int i = precedingTimeIndex;

			// walk backwards in the time list
			for (; i >= 0; i--)
			{
				// bound check
				if (i < 0 || i >= view.Count - 1)
					return precedingTimeIndex;

				preceedingTime = view[i];
				var b = this.BreakPositions[breakIndex];

				// inside the same break that our earlier time occurs in
				if (preceedingTime >= b.Start && preceedingTime <= b.End)
				{
					// jumping over this time
					continue;
				}

				// step to the previous break
				breakIndex--;

				// bound check
				if (breakIndex < 0)
					break;

				// check for the next time to occur in this break  (fast breaks / fine density)
				b = this.BreakPositions[breakIndex];
				if (preceedingTime >= b.Start && preceedingTime <= b.End)
				{
					// jumping over this time
					continue;
				}

				// we're outside a break - abort
				break;
			}

			// bound check
			if (i < 0 || i > view.Count - 1)
				return precedingTimeIndex;

			// return the index that skipped over the break
			return i;
		}

		[Unowned]
		private void HandleBreaksCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.CalculateOmission();
			this.CalculateBreakPositions();

			if (this.LabelPanel != null)
			{
				this.LabelPanel.AreLabelsUnevenlySpaced = Breaks.Count > 0;
			}

			this.RenderAxis();

			foreach (var lineSeries in DirectSeries())
			{
				lineSeries.RenderSeries();
			}
		}

		[Unowned]
		private void HandleLabelFormatsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.RenderAxis();
		}

		[Unowned]
		private void HandleIntervalsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.RenderAxis();
		}

		/// <summary>
		/// Indicates whether this axis is ordinal and contains DateTimes.
		/// </summary>
		public override bool IsCategoryDateTime
		{
			get
			{
				return false;
			}
		}

		#region ITimeRangeSelectorAxis Members

		DateTime ITimeRangeSelectorAxis.ActualMinimumValue
		{
			get
			{
				return this.ActualMinimumValue;
			}
		}

		DateTime ITimeRangeSelectorAxis.ActualMaximumValue
		{
			get
			{
				return this.ActualMaximumValue;
			}
		}

		System.DateTime ITimeRangeSelectorAxis.VisibleMinimum
		{
			get
			{
				return this.VisibleMinimum;
			}
		}

		System.DateTime ITimeRangeSelectorAxis.VisibleMaximum
		{
			get
			{
				return this.VisibleMaximum;
			}
		}

		Rect ITimeRangeSelectorAxis.GetWindowRectForSelection(DateTime selectionStart, DateTime selectionEnd)
		{
			TimeSpan totalRange = this.ActualMaximumValue - this.ActualMinimumValue;
			double left = (selectionStart - this.ActualMinimumValue).TotalMilliseconds / totalRange.TotalMilliseconds;
			double right = 1.0 - ((this.ActualMaximumValue - selectionEnd).TotalMilliseconds / totalRange.TotalMilliseconds);
			right = Math.Min(1.0, right);
			return new Rect(left, double.NaN, Math.Max(0.0, right - left), double.NaN);
		}

		/// <summary>
		/// Calculates a size in pixels for a category in the category mode.
		/// </summary>
		/// <param name="windowRect">The rectangle of the series in data space; should have size zero on a axis.</param>
		/// <param name="viewportRect">The rectangle of the chart in pixel space.</param>
		/// <param name="effectiveViewportRect">The rectangle in pixels to use for scaling.</param>
		/// <returns>The size in pixels of the category.</returns>
		internal override double GetCategorySize(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect)
		{
			if(VisibleRange != TimeSpan.Zero)
			{
				var range = TimeSpan.FromTicks((long)(VisibleRange.Ticks * (windowRect.Width / (this.SeriesViewer != null ? this.SeriesViewer.ActualWindowRect.Width : 1.0))));
				var count = range.Ticks / (double)InferredInterval.Ticks;
				return Math.Min(viewportRect.Width / 4.0, viewportRect.Width / (count + 1.0));
			}
			return base.GetCategorySize(windowRect, viewportRect, effectiveViewportRect);
		}

		private TimeSpan InferredInterval
		{
			get;
			set;
		}

		internal static TimeSpan InferInterval(Func<int, DateTime> timeAt, int count)
		{
			int maxRuns = Math.Min(5, count);
			DateTime previousTime = timeAt(0);
			Dictionary<TimeSpan, int> runs = new Dictionary<TimeSpan, int>();

			int runCount = 0;
			TimeSpan bestInterval = TimeSpan.Zero;

			for (int i = 1; i < maxRuns; i++)
			{
				DateTime thisTime = timeAt(i);
				TimeSpan ts = thisTime - previousTime;
				if (!runs.ContainsKey(ts))
				{
					runs.Add(ts, 0);
				}
				runs[ts]++;
				if (runs[ts] > runCount)
				{
					runCount = runs[ts];
					bestInterval = ts;
				}

				previousTime = thisTime;
			}

			return bestInterval;
		}

		private TimeSpan InferInterval()
		{
			if (this.DateTimeColumn == null || this.DateTimeColumn.Count < 2 || this.SortedDateTimeIndices == null)
			{
				return TimeSpan.Zero;
			}

			return InferInterval(ii => this.DateTimeColumn[this.SortedDateTimeIndices[ii]], this.DateTimeColumn.Count);
		}

		protected override void PopulateSortedIndices()
		{
			base.PopulateSortedIndices();
			this.InferredInterval = this.InferInterval();
		}

		internal static string ItemLabelFormatFor(TimeSpan interval)
		{
			if (interval >= TimeSpan.FromDays(1))
			{
				return "D";
			}

			return "g";
		}

		string ITimeRangeSelectorAxis.ItemLabelFormat()
		{
			return ItemLabelFormatFor(this.InferredInterval);
		}

		public event EventHandler<EventArgs> VisibleRangeChanged;

		/// <summary>
		/// Gets the first visible data point of this axis.
		/// </summary>
		/// <param name="windowRect">The size of the bounding conceptual area where the items render.</param>
		/// <param name="viewportRect">The position of the area where the items render within the conceptual bounding area.</param>
		/// <param name="effectiveViewport">A coordinate space where the items render, relative to the conceptual bounding area.</param>
		/// <param name="contentViewport">A view within the conceptual area where the items render.</param>
		/// <returns>The index in the item collection of the first visible item.</returns>
		protected override int FirstVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewport, Rect contentViewport)
		{
			return this.FirstVisibleIndex(this.VisibleMinimum);
		}

		/// <summary>
		/// Gets the last visible data point of this axis.
		/// </summary>
		/// <param name="windowRect">The size of the bounding conceptual area where the items render.</param>
		/// <param name="viewportRect">The position of the area where the items render within the conceptual bounding area.</param>
		/// <param name="effectiveViewportRect">A coordinate space where the items render, relative to the conceptual bounding area.</param>
		/// <param name="contentViewport">A view within the conceptual area where the items render.</param>
		/// <returns>The index in the item collection of the last visible item.</returns>
		protected override int LastVisibleIndex(Rect windowRect, Rect viewportRect, Rect effectiveViewportRect, Rect contentViewport)
		{
			return this.LastVisibleIndex(this.VisibleMaximum);
		}
		#endregion ITimeRangeSelectorAxis Members
	}
}
