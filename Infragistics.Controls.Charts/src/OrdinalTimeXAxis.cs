namespace Infragistics.Controls.Charts
{
	using System;
	using System.Collections.ObjectModel;
	using System.Windows;
	using System.Collections.Specialized;
	using Infragistics.Windows.Selection;
	using System.Collections.Generic;
	using System.Collections;
	using System.Runtime.CompilerServices;

	[TSWidgetIncludeDepends("Infragistics.FastItemDateTimeColumn")]
	public class OrdinalTimeXAxis : CategoryXAxis, ITimeRangeSelectorAxis, IOrdinalAxis
	{
		private string _lastLabelFormat;

		#region DateTimeMemberPath

		private const string DateTimeMemberPathPropertyName = "DateTimeMemberPath";
		private string _DateTimeMemberPath;

		#endregion

		#region LabellingMode

		private const string LabellingModePropertyName = "LabellingMode";
		private TimeAxisLabellingMode _LabellingMode;

		#endregion

		#region GetScaledValue

		/// <summary>
		/// Returns the pixel value of a given unscaled value.
		/// </summary>
		/// <param name="unscaledValue">The unscaled value to be scaled.</param>
		/// <param name="windowRect">The current data window.</param>
		/// <param name="viewportRect">The current viewport.</param>
		/// <returns>The pixel value of a given unscaled value.</returns>
		public override double GetScaledValue(double unscaledValue, Rect windowRect, Rect viewportRect)
		{
			return this.GetScaledValue(unscaledValue, new ScalerParams(windowRect, viewportRect, this.IsInverted, this.GetCurrentEffectiveViewport()));
		}

		internal override double GetScaledValue(double unscaledValue, ScalerParams p, CategoryMode categoryMode)
		{
			return this.GetScaledValue(unscaledValue, p);
		}

		/// <summary>
		/// Returns the pixel value of a given unscaled value given a window and a viewport.
		/// </summary>
		/// <param name="unscaledValue">The unscaled value to be scaled.</param>
		/// <param name="p">The parameters (window, viewport, etc.)</param>
		/// <returns>The pixel value of a given unscaled value.</returns>
		public override double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				Rect viewportRect = p.EffectiveViewportRect;

				double value;
				
				value = this.GetScaledValueHelper( unscaledValue, NumericScaler.UnitRect, viewportRect );

				value = ( value - p.ViewportRect.Left ) / p.ViewportRect.Width;
				value = p.ViewportRect.Left + p.ViewportRect.Width * ( value - p.WindowRect.Left ) / p.WindowRect.Width;
				return value;
			}
			else
			{
				return this.GetScaledValueHelper( unscaledValue, p.WindowRect, p.ViewportRect );
			}
		}

		private double GetScaledValueHelper( double unscaledValue, Rect windowRect, Rect viewportRect )
		{
			// Get inverse slope (how many scaled units per 1 unscaled unit)
			double actualMaximum = this.ActualMaximum;
			double actualMinimum = this.ActualMinimum;
			int difference = this.ActualMaximum - this.ActualMinimum;
			double inverseSlope = difference >= 1 ? ( unscaledValue - actualMinimum ) / ( actualMaximum - actualMinimum ) : ( difference == 0 ? 0.5 : Double.NaN );

			if ( this.IsInvertedCached )
			{
				inverseSlope = 1.0 - inverseSlope;
			}

			return viewportRect.Left + viewportRect.Width * ( inverseSlope - windowRect.Left ) / windowRect.Width;
		}

		#endregion

		#region GetScaledValueList

		/// <summary>
		/// Returns the pixel values for a buffer of unscaled values.
		/// </summary>
		/// <param name="unscaledValues">A buffer of unscaled values to be scaled.</param>
		/// <param name="bucketIndexes">The indexes within each bucket to be scaled.</param>
		/// <param name="startIndex">The first index in the buffer which is valid.</param>
		/// <param name="count">The index of the first invalid buffer region.</param>
		/// <param name="p">The parameters (window, viewport, etc.)</param>
		public override void GetScaledBucketValueList(IList<double[]> unscaledValues, IList<int> bucketIndexes, int startIndex, int count, ScalerParams p)
		{
			double[] list;

			var windowRect = p.WindowRect;
			var viewportRect = p.ViewportRect;
			var effectiveViewportRect = p.EffectiveViewportRect;
			var inverted = p.IsInverted;
			var doEffectiveViewport = !effectiveViewportRect.IsEmpty;
			var effectiveViewportRectLeft = effectiveViewportRect.Left;
			var effectiveViewportRectWidth = effectiveViewportRect.Width;
			var windowLeft = windowRect.Left;
			var windowWidth = windowRect.Width;
			var viewportLeft = viewportRect.Left;
			var viewportWidth = viewportRect.Width;

			var offset = 0.0;
			var value = 1.0;

			var maxY = this.ActualMaximum;
			var minY = this.ActualMinimum;
			var diffY = this.ActualMaximum - this.ActualMinimum;

			var bucketArray = this.AsBucketArray(unscaledValues);
			bool isBucketArray = bucketArray != null;

			for ( int bi=0; bi < bucketIndexes.Count; bi++ )
			{
				int k = bucketIndexes[bi];

				for (int i = startIndex; i < count; i++)
				{
					if (isBucketArray)
						list = bucketArray[i];
					else
						list = unscaledValues[i];

					if (doEffectiveViewport)
					{
						// Get inverse slope (how many scaled units per 1 unscaled unit)
						double inverseSlope = diffY >= 1 ? (list[k] - minY) / (maxY - minY) :
											 (diffY == 0 ? 0.5 : double.NaN);

						if (inverted) inverseSlope = 1.0 - inverseSlope;

						// Place the value in the effective viewport using the unit window
						inverseSlope = effectiveViewportRectLeft + effectiveViewportRectWidth * (inverseSlope - offset) / value;

						// Map the effective viewport position through the current window
						double scaled = (inverseSlope - viewportLeft) / viewportWidth;
						scaled = viewportLeft + viewportWidth * (scaled - windowLeft) / windowWidth;

						list[k] = scaled;
					}
					else // not (doEffectiveViewport)
					{
						// Get inverse slope (how many scaled units per 1 unscaled unit)
						double inverseSlope = diffY >= 1 ? (list[k] - minY) / (maxY - minY) :
											 (diffY == 0 ? 0.5 : double.NaN);

						if (inverted) inverseSlope = 1.0 - inverseSlope;

						// Map the position through the current window onto the viewport
						inverseSlope = viewportLeft + viewportWidth * (inverseSlope - windowLeft) / windowWidth;

						list[k] = inverseSlope;
					}
				}
			}
		}

		/// <summary>
		/// Returns the pixel values for a buffer of unscaled values.
		/// </summary>
		/// <param name="unscaledValues">A buffer of unscaled values to be scaled.</param>
		/// <param name="startIndex">The first index in the buffer which is valid.</param>
		/// <param name="count">The index of the first invalid buffer region.</param>
		/// <param name="p">The parameters (window, viewport, etc.)</param>
		public override void GetScaledValueList(IList<double> unscaledValues, int startIndex, int count, ScalerParams p)
		{
			for (int i = startIndex; i < count; i++)
			{
				unscaledValues[i] = this.GetScaledValue(unscaledValues[i], p);
			}
		}

		#endregion

		#region GetUnscaledValue

		/// <summary>
		/// Returns the unscaled value for a certain pixel value.
		/// </summary>
		/// <param name="scaledValue">The pixel value to get an unscaled value for.</param>
		/// <param name="windowRect">The current data window.</param>
		/// <param name="viewportRect">The current viewport.</param>
		/// <returns>The unscaled value for a certain pixel value.</returns>
		public override double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect)
		{
			return this.GetUnscaledValue(scaledValue, new ScalerParams(windowRect, viewportRect, this.IsInverted, this.GetCurrentEffectiveViewport()));
		}

		internal override double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect, CategoryMode categoryMode)
		{
			return this.GetUnscaledValue(scaledValue, new ScalerParams(windowRect, viewportRect, this.IsInverted, this.GetCurrentEffectiveViewport()));
		}

		/// <summary>
		/// Returns the unscaled value for a certain pixel value given a window and viewport.
		/// </summary>
		/// <param name="scaledValue">The pixel value to get an unscaled value for.</param>
		/// <param name="p">The parameters (window, viewport, etc.)</param>
		/// <returns>The unscaled value for a certain pixel value.</returns>
		public override double GetUnscaledValue(double scaledValue, ScalerParams p)
		{
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				Rect viewportRect = p.EffectiveViewportRect;
				double value;
				value = p.WindowRect.Left + p.WindowRect.Width * (scaledValue - p.ViewportRect.Left) / p.ViewportRect.Width;
				value = ( value * p.ViewportRect.Width + p.ViewportRect.Left );
				value = GetUnscaledValueHelper( value, NumericScaler.UnitRect, viewportRect );
				return value;
			}
			else
			{
				return this.GetUnscaledValueHelper( scaledValue, p.WindowRect, p.ViewportRect );
			}
		}

		private double GetUnscaledValueHelper( double scaledValue, Rect windowRect, Rect viewportRect )
		{
			double slope = windowRect.Left + ( scaledValue - viewportRect.Left ) * windowRect.Width / viewportRect.Width;

			if ( this.IsInvertedCached )
			{
				slope = 1.0 - slope;
			}

			return this.ActualMinimum + slope * ( this.ActualMaximum - this.ActualMinimum );
		}

		internal override double GetUnscaledValue(double scaledValue, ScalerParams p, CategoryMode categoryMode)
		{
			return this.GetUnscaledValue(scaledValue, p);
		}

		/// <summary>
		/// Returns unscaled values for a buffer of pixel values.
		/// </summary>
		/// <param name="scaledValues">A buffer of pixel values to get unscaled values for.</param>
		/// <param name="startIndex">The first index in the buffer which is valid.</param>
		/// <param name="count">The index of the first invalid buffer region.</param>
		/// <param name="p">The parameters (window, viewport, etc.)</param>
		public override void GetUnscaledValueList(IList<double> scaledValues, int startIndex, int count, ScalerParams p)
		{
			for (int i = startIndex; i < count; i++)
			{
				scaledValues[i] = this.GetUnscaledValue(scaledValues[i], p);
			}
		}

		#endregion

		#region Constructor

		public OrdinalTimeXAxis()
			:
			base()
		{
			this._LabelFormats= new TimeAxisLabelFormatCollection();
			LabelFormats.CollectionChanged += HandleLabelFormatsCollectionChanged;
			ActualMinimum = 0;
		}

		#endregion

		#region Property changed

		protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
		{
			base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);

			if (propertyName == FastItemsSourcePropertyName)
			{
				IFastItemsSource oldItemsSource = oldValue as IFastItemsSource;
				if(oldItemsSource != null)
				{
					oldItemsSource.DeregisterColumn(this.DateTimeColumn);
					this.DateTimeColumn = null;
				}

				if (this.FastItemsSource != null)
				{
					this.DateTimeColumn = TimeAxisBase.RegisterDateTimeColumn(this.DateTimeMemberPath, this);
				}
			}
			else if (propertyName == DateTimeMemberPathPropertyName)
			{
				if (this.FastItemsSource != null)
				{
					this.FastItemsSource.DeregisterColumn(this.DateTimeColumn);
					this.DateTimeColumn = TimeAxisBase.RegisterDateTimeColumn(this.DateTimeMemberPath, this);
				}
			}
			else if (propertyName == DateTimeColumnPropertyName)
			{
				UpdateRange();
				this.InferredInterval = this.InferInterval();
			}
			else if (propertyName == MinimumValuePropertyName)
			{
				this.UpdateRange();

				this.RenderAxis();
			}
			else if (propertyName == MaximumValuePropertyName)
			{
				UpdateRange();

				this.RenderAxis();
			}
			else if (propertyName == LabellingModePropertyName)
			{
				this.RenderAxis();
			}

		}

		#endregion

		internal DateTime ActualMinimumValue
		{
			get
			{
				return _ActualMinimumValue;
			}
			set
			{
				_ActualMinimumValue = value;
			}
		}
		private DateTime _ActualMinimumValue = DateTime.MaxValue;

		internal DateTime ActualMaximumValue
		{
			get
			{
				return _ActualMaximumValue;
			}
			set
			{
				_ActualMaximumValue = value;
			}
		}
		private DateTime _ActualMaximumValue = DateTime.MinValue;

		internal DateTime VisibleMinimum
		{
			get
			{
				return _VisibleMinimum;
			}
			set
			{
				_VisibleMinimum = value;
			}
		}
		private DateTime _VisibleMinimum = DateTime.MaxValue;

		internal DateTime VisibleMaximum
		{
			get
			{
				return _VisibleMaximum;
			}
			set
			{
				_VisibleMaximum = value;
			}
		}
		private DateTime _VisibleMaximum = DateTime.MinValue;

		internal DateTime AdjustedVisibleMinimum
		{
			get
			{
				return _AdjustedVisibleMinimum;
			}
			set
			{
				_AdjustedVisibleMinimum = value;
			}
		}
		private DateTime _AdjustedVisibleMinimum = DateTime.MaxValue;

		internal DateTime AdjustedVisibleMaximum
		{
			get
			{
				return _AdjustedVisibleMaximum;
			}
			set
			{
				_AdjustedVisibleMaximum = value;
			}
		}
		private DateTime _AdjustedVisibleMaximum = DateTime.MinValue;

		private void UpdateActualRange()
		{
			if(this.DateTimeColumn == null ||
				this.DateTimeColumn.Count == 0 ||
				this.DateTimeColumn.Count < this.ActualMinimum - 1)
			{
				this.ActualMinimumValue = DateTime.MinValue;
				this.ActualMaximumValue = DateTime.MaxValue;
				return;
			}

			int actualMin = Math.Max(0, Math.Min(this.ActualMinimum, this.DateTimeColumn.Count - 1));
			int actualMax = Math.Max(0, Math.Min(this.ActualMaximum, this.DateTimeColumn.Count - 1));

			if (this.ActualMinimumValue != this.DateTimeColumn[actualMin] ||
				this.ActualMaximumValue != this.DateTimeColumn[actualMax] )
			{
				this.ActualMinimumValue = this.DateTimeColumn[actualMin];
				this.ActualMaximumValue = this.DateTimeColumn[actualMax];

				this.UpdateVisibleRange();
			}
		}


		private void UpdateVisibleRange()
		{
			if (this.DateTimeColumn == null ||
				this.DateTimeColumn.Count == 0 ||
				this.SeriesViewer == null)
			{
				bool invokeEvent = this.VisibleMinimum != this.ActualMinimumValue ||
					this.VisibleMaximum != this.ActualMaximumValue;

				this.VisibleMinimum = this.ActualMinimumValue;
				this.VisibleMaximum = this.ActualMaximumValue;
				this.AdjustedVisibleMinimum = this.VisibleMinimum;
				this.AdjustedVisibleMaximum = this.VisibleMaximum;

				if (invokeEvent && this.VisibleRangeChanged != null)
				{
					this.VisibleRangeChanged(this, EventArgs.Empty);
				}
				return;
			}

			Rect contentViewport = this.GetContentViewport();
			ScalerParams p = new ScalerParams(this.SeriesViewer.WindowRect, this.SeriesViewer.ViewportRect, this.IsInverted);
			p.EffectiveViewportRect = GetCurrentEffectiveViewport();
		
			// Measure the fractional indexes of extremal viewport content edges
			double unscaledLeft = this.GetUnscaledValue(contentViewport.Left, p);
			double unscaledRight = this.GetUnscaledValue(contentViewport.Right, p);

			// Get integral indexes defining the visible range exactly or in over-content direction
			int visibleMinIndex = (int)Math.Floor(unscaledLeft);
			int visibleMaxIndex = (int)Math.Ceiling(unscaledRight);

			// Measure the un-adjusted visible range (containing any over-content ticks)
			DateTime visibleMin = ((int)visibleMinIndex >= 0 && visibleMinIndex < this.DateTimeColumn.Count) ?
				this.DateTimeColumn[visibleMinIndex] : this.ActualMinimumValue;
			DateTime visibleMax = ((int)visibleMaxIndex >= 0 && visibleMaxIndex < this.DateTimeColumn.Count) ?
				this.DateTimeColumn[visibleMaxIndex] : this.ActualMaximumValue;

			// Measure the adjusted visible range (limited to EXACTLY show the content range)
			DateTime adjustedMin = visibleMin;
			DateTime adjustedMax = visibleMax;

			if (unscaledLeft > visibleMinIndex)
			{
				int visibleMinDelta = visibleMinIndex + 1;
				DateTime rightDateTime = (visibleMinDelta >= 0 && visibleMinDelta < this.DateTimeColumn.Count) ?
					this.DateTimeColumn[visibleMinDelta] : visibleMax;
				adjustedMin = visibleMin + TimeSpan.FromMilliseconds((rightDateTime - visibleMin).TotalMilliseconds *
					(unscaledLeft - visibleMinIndex));
			}
			if (unscaledRight < visibleMaxIndex)
			{
				int visibleMaxDelta = visibleMaxIndex - 1;
				DateTime leftDateTime = (visibleMaxDelta >= 0 && visibleMaxDelta < this.DateTimeColumn.Count) ?
					this.DateTimeColumn[visibleMaxDelta] : visibleMin;
				adjustedMax = visibleMax - TimeSpan.FromMilliseconds((visibleMax - leftDateTime).TotalMilliseconds *
					(visibleMaxIndex - unscaledRight));
			}

			// Commit adjusted range
			this.AdjustedVisibleMinimum = adjustedMin;
			this.AdjustedVisibleMaximum = adjustedMax;

			// Commit un-adjusted range
			bool invokeEvent2 = this.VisibleMinimum != visibleMin ||
				this.VisibleMaximum != visibleMax;

			this.VisibleMinimum = visibleMin;
			this.VisibleMaximum = visibleMax;

			if (invokeEvent2 && this.VisibleRangeChanged != null)
			{
				this.VisibleRangeChanged(this, EventArgs.Empty);
			}
		}



		protected override void RenderAxisOverride(bool animate)
		{
			string labelFormat = TimeXAxis.GetLabelFormat(this.ActualMinimumValue, false, this.ActualMinimumValue, this.LabellingMode, this.AdjustedVisibleRange, this.LabelFormats, this.Culture);

			if (labelFormat != _lastLabelFormat && UseEnhancedIntervalManagement)
			{
				this.ResetPreciseWidthHeuristic();
			}

			_lastLabelFormat = labelFormat;

			base.RenderAxisOverride(animate);
		}

		/// <summary>
		/// Gets or sets the path to the DateTime property on the bound data item.
		/// </summary>
		public string DateTimeMemberPath
		{
			get
			{
				return _DateTimeMemberPath;
			}
			set
			{
				if (value != this.DateTimeMemberPath)
				{
					string oldDateTimeMemberPath = this.DateTimeMemberPath;
					_DateTimeMemberPath = value;

					this.RaisePropertyChanged(DateTimeMemberPathPropertyName, oldDateTimeMemberPath, this.DateTimeMemberPath );
				}
			}
		}

		/// <summary>
		/// Gets or sets a value describing what part of the date to show on the labels.
		/// </summary>
		public TimeAxisLabellingMode LabellingMode
		{
			get
			{
				return _LabellingMode;
			}
			set
			{
				if (value != this.LabellingMode)
				{
					var oldLabelingMode = this._LabellingMode;
					_LabellingMode = value;

					this.RaisePropertyChanged(LabellingModePropertyName, oldLabelingMode, this.LabellingMode );
				}
			}
		}

		/// <summary>
		/// Returns a value indicating if this is an Ordinal Axis.
		/// </summary>
		public override bool IsOrdinal
		{
			get
			{
				return true;
			}
		}

		#region DateTimeColumn

		private Infragistics.IFastItemColumn<DateTime> DateTimeColumn
		{
			get
			{
				return this._dateTimeColumn;
			}
			set
			{
				if(this._dateTimeColumn != value)
				{
					var oldColumn = this._dateTimeColumn;
					this._dateTimeColumn = value;

					this.RaisePropertyChanged(DateTimeColumnPropertyName, oldColumn, this._dateTimeColumn);
				}
			}
		}
		private IFastItemColumn<DateTime> _dateTimeColumn;

		internal const string DateTimeColumnPropertyName = "DateTimeColumn";

		#endregion

		#region ITimeRangeSelector Explicit Interface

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

		DateTime ITimeRangeSelectorAxis.VisibleMinimum
		{
			get
			{
				return this.VisibleMinimum;
			}
		}

		DateTime ITimeRangeSelectorAxis.VisibleMaximum
		{
			get
			{
				return this.VisibleMaximum;
			}
		}
		#endregion

		/// <summary>
		/// Occurs when the visible range changes.
		/// </summary>
		public event EventHandler<EventArgs> VisibleRangeChanged;

		/// <summary>
		/// Occurs when the <see cref="FastItemsSource"/> raises an event.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnFastItemsSourceEvent(FastItemsSourceEventArgs e)
		{
			base.OnFastItemsSourceEvent(e);
			this.UpdateRange(true);
		}

		/// <summary>
		/// Invoked when the window property changes.
		/// </summary>
		/// <param name="oldRect">Old window rect value.</param>
		/// <param name="newRect">New window rect value.</param>
		protected override void WindowRectChangedOverride(Rect oldRect, Rect newRect)
		{
			base.WindowRectChangedOverride(oldRect, newRect);
			this.UpdateVisibleRange();
		}

		Rect ITimeRangeSelectorAxis.GetWindowRectForSelection(DateTime selectionStart, DateTime selectionEnd)
		{
			if (this.DateTimeColumn == null)
			{
				return Rect.Empty;
			}

			bool isInverted = selectionStart > selectionEnd;
			var mind = isInverted ? selectionEnd : selectionStart;
			var maxd = isInverted ? selectionStart : selectionEnd;

			int min = -1;
			
			do
				min++;
			while (min < this.DateTimeColumn.Count && this.DateTimeColumn[min] < mind);


			int max = this.DateTimeColumn.Count;
			do
				max--;
			while (max >= 0 && this.DateTimeColumn[max] > maxd);

			var p = new ScalerParams(new Rect(0, 0, 1, 1), new Rect(0, 0, 1, 1), this.IsInverted, this.SeriesViewer.EffectiveViewport);
			double z1 = this.GetScaledValue(min, p);
			double z2 = this.GetScaledValue(max + 1, p);
			return new Rect(z1, double.NaN, Math.Max(0, z2 - z1), double.NaN);
		}

		#region LabelFormats

		/// <summary>
		/// Gets a collection of label formats that can be used to customize how engaged date time axes label times and dates.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<TimeAxisLabelFormat> LabelFormats
		{
			get { return _LabelFormats; }
		}
		private TimeAxisLabelFormatCollection _LabelFormats;

		private const string LabelFormatsPropertyName = "LabelFormats";

		[UnownedAttribute]
		private void HandleLabelFormatsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.RenderAxis(false);
		}
		#endregion


		#region ProvideDateTimeMemberPath

		internal override void ProvideDateTimeMemberPath(string memberPath)
		{
			base.ProvideDateTimeMemberPath(memberPath);
			this.DateTimeMemberPath = memberPath;
		}
		#endregion

		#region GetLabel

		protected internal override object GetLabel(object dataItem)
		{
			if (this.HasFormatLabel())
				return this.RaiseFormatLabel(dataItem);

			if (this.BindingFormatter != null)
				return this.BindingFormatter.Format(dataItem);

			if (dataItem as DateTime? != null)
			{
				var t = new DateTime(0L);
				bool tryt = false;

				if (this.PriorDataItem != null && this.PriorDataItem as DateTime? != null)
				{
					t = (DateTime)this.PriorDataItem;
					tryt = true;
				}

				object r = TimeXAxis.GetLabel((DateTime)dataItem, tryt, t, this.LabellingMode, this.AdjustedVisibleRange, this.LabelFormats, this.Culture);

				if (r != null)
					return r;
			}

			return base.GetLabel(dataItem);
		}

		public override string GetValueLabel(double value)
		{
			int index = 0;

			if (this.CategoryMode == Charts.CategoryMode.Start)
				index = (int)Math.Round(value);
			else
				index = (int)Math.Floor(value);

			if (index < 0 || index > this.ItemsCount - 1)
				return base.GetValueLabel(value);

			var obj = this.DateTimeColumn[index];

			object temp = this.GetLabel(obj);

			if (temp == null)
				return null;

			return temp.ToString();
		}
		#endregion

		#region IOrdinalAxis
		DateTime IOrdinalAxis.GetDateTime(double exactIndex)
		{
			int index = (int)Math.Round(exactIndex);

			if (index < 0)
				index = 0;

			if (index > this.ItemsCount - 1)
				index = this.ItemsCount - 1;

			if (null == this.DateTimeColumn || index < 0)
				return System.DateTime.MinValue;

			return this.DateTimeColumn[index];
		}
		#endregion

		private TimeSpan VisibleRange
		{
			get
			{
				return this.VisibleMaximum - this.VisibleMinimum;
			}
		}

		/// <summary>
		/// TimeRange for the label rendering which is visible duing panning/zooming/etc... (used for label generation )
		/// </summary>
		private TimeSpan AdjustedVisibleRange
		{
			get
			{
				return this.AdjustedVisibleMaximum - this.AdjustedVisibleMinimum;
			}
		}

		protected override IGetItemAtIndex GetDataItems()
		{
			return DateTimeColumn;
		}

		protected override void ViewportChangedOverride(Rect oldRect, Rect newRect)
		{
			base.ViewportChangedOverride(oldRect, newRect);
			this.UpdateVisibleRange();
		}

		protected override double GetMajorValue(double unscaledValue, ScalerParams xParams)
		{
			double categoryOffset = this.CategoryMode == Charts.CategoryMode.Start ? 0.0 : 0.5;
			return base.GetMajorValue(unscaledValue + categoryOffset, xParams);
		}

		protected override double GetCategoryValue(double unscaledValue, double majorValue, bool mode0, ScalerParams xParams)
		{
			return majorValue;
		}

		private TimeSpan InferredInterval { get; set; }


		private TimeSpan InferInterval()
		{
			if (this.DateTimeColumn == null || this.DateTimeColumn.Count < 2)
				return TimeSpan.Zero;

			return TimeXAxis.InferInterval((ii) => { return this.DateTimeColumn[(int)ii]; }, this.DateTimeColumn.Count);
		}

		string ITimeRangeSelectorAxis.ItemLabelFormat()
		{
			return TimeXAxis.ItemLabelFormatFor(this.InferredInterval);
		}

		#region MinimumValue

		public DateTime MinimumValue
		{
			get
			{
				return _MinimumValue;
			}
			set
			{
				DateTime oldMinimum = this.MinimumValue;
				if (value != oldMinimum)
				{
					_MinimumValue = value;

					this.PropertyUpdatedOverride(this, MinimumValuePropertyName, oldMinimum, this.MinimumValue);
				}
			}
		}
		private DateTime _MinimumValue = DateTime.MinValue;

		private const string MinimumValuePropertyName = "MinimumValue";

		#endregion

		#region MaximumValue

		public DateTime MaximumValue
		{
			get
			{
				return _MaximumValue;
			}
			set
			{
				DateTime oldMaximum = this.MaximumValue;
				if (value != oldMaximum)
				{
					_MaximumValue = value;

					this.PropertyUpdatedOverride(this, MaximumValuePropertyName, oldMaximum, this.MaximumValue);
				}
			}
		}
		private DateTime _MaximumValue = DateTime.MaxValue;

		private const string MaximumValuePropertyName = "MaximumValue";

		#endregion

		#region different date time handling here
		internal override bool UpdateRangeOverride()
		{
			if (this.MinimumValue == DateTime.MinValue && this.MaximumValue == DateTime.MaxValue)
			{
				return base.UpdateRangeOverride();				
			}

			if (MustInvalidateLabels && UseEnhancedIntervalManagement)
			{
				var heuristics = this.GatherLabelFontHeuristics();
				this.LabelFontHeuristics = heuristics;
			}

			int min;
			int max;
			if (this.FastItemsSource == null ||
				this.DateTimeColumn == null)
				return false;

			min = this.ActualMinimum;
			if (this.MinimumValue != DateTime.MinValue)
			{
				int i = -1;
				while (++i < this.DateTimeColumn.Count)
				{
					if (this.DateTimeColumn[i] >= this.MinimumValue)
						break;
				}
				min = i;
			}

			max = this.CategoryMode == Charts.CategoryMode.Start ? this.FastItemsSource.Count - 1 : this.FastItemsSource.Count;
			if (this.MaximumValue != DateTime.MaxValue)
			{
				int i = this.FastItemsSource.Count;
				while (i-- > 0)
				{
					if (this.DateTimeColumn[i] <= this.MaximumValue)
						break;
				}
				max = i;
			}

			if (min != this.ActualMinimum || max != this.ActualMaximum)
			{
				var args = new AxisRangeChangedEventArgs((double)this.ActualMinimum,
					(double)min, 
					(double)this.ActualMaximum, 
					(double)max);

				this.ActualMinimum = min;
				this.ActualMaximum = max;
				this.RaiseRangeChanged(args);

				this.UpdateActualRange();
				this.ForceSeriesUpdate();
				return true;
			}
			return false;
		}
		#endregion
	}
}
