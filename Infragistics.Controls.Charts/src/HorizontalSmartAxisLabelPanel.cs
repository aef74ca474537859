using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using Infragistics.Collections;
using System.Linq;
using Infragistics;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// LabelPanelBase for HorizontalSmartAxis.
	/// </summary>
	[TSDontTranslate]
	public class HorizontalSmartAxisLabelPanel : HorizontalAxisLabelPanelBase
	{
		# region Members

		private List<string> _allLabels;
		private List<string> _visibleLabels;
		private List<Rect> _labelBounds;
		private double _categoryWidth;
		private Rect _gridAreaRect;
		private bool _locked;
		private bool _shouldResize;
		private List<List<Rect>> _labelMap;
		private Rect _actualPanelBounds;
		private bool _labelViewportSizeChanged;
		private bool _labelWindowRectChanged;
		private double _maxPanelHeight;
		private int _minAxisInterval;
		private bool _wrapTextFlag;
		private Axis _matchingAxis;
		private Size _currentBestFontLabelSize;
		private bool _isPanning;
		private string _longestLabel;
		private string _longestNonBreakingLabel;
		private SmartAxisLabelDisplayType _displayType;
		private Dictionary<int, FontMappingInfo> _fontInfoMap;

		#endregion // Members

		# region Public Properties

		/// <summary>
		/// Gets the extent of the labels along the axis.
		/// </summary>
		public double Extent
		{
			get
			{
				return this.Axis.SmartAxisExtent;
			}
		}

		/// <summary>
		/// Gets the measured extent of the labels along the axis.
		/// </summary>
		public double ActualExtent
		{
			get
			{
				return this.Axis.ActualSmartAxisExtent;
			}

			set
			{
				this.Axis.ActualSmartAxisExtent = value;
			}
		}

		/// <summary>
		/// Gets the minimum extent of the labels along the axis.
		/// </summary>
		public double MinimumExtent
		{
			get
			{
				return this.Axis.SmartAxisMinimumExtent;
			}
		}

		/// <summary>
		/// Gets the maximum extent of the labels along the axis.
		/// </summary>
		public double MaximumExtent
		{
			get
			{
				return this.Axis.SmartAxisMaximumExtent;
			}
		}

		/// <summary>
		/// Gets the AxisExtentType.
		/// </summary>
		public AxisExtentType ExtentType
		{
			get
			{
				return this.Axis.SmartAxisExtentType;
			}
		}

		/// <summary>
		/// Gets the angle of the labels as specified by <see cref="SmartAxisAngle"/>
		/// </summary>
		public double Angle
		{
			get
			{
				return this.Axis.SmartAxisAngle;
			}
		}

		/// <summary>
		/// Gets the final measured angle which is the angle that will be used to display the labels.
		/// </summary>
		public double ActualAngle
		{
			get
			{
				return this.Axis.ActualSmartAxisAngle;
			}

			private set
			{
				this.Axis.ActualSmartAxisAngle = value;
			}
		}

		/// <summary>
		/// Gets the minimum angle of the labels along the axis.
		/// </summary>
		public double MinimumAngle
		{
			get
			{
				return this.Axis.SmartAxisMinimumAngle;
			}
		}

		/// <summary>
		/// Gets the maximum angle of the labels along the axis.
		/// </summary>
		public double MaximumAngle
		{
			get
			{
				return this.Axis.SmartAxisMaximumAngle;
			}
		}

		/// <summary>
		/// Gets the font of the labels along the axis as specified with <see cref="SmartAxisFont"/>
		/// </summary>
		public FontInfo Font
		{
			get
			{
				return this.Axis.SmartAxisFont;
			}
		}

		/// <summary>
		/// Gets the size of the font of the labels along the axis as specified with <see cref="SmartAxisFontSize"/>
		/// </summary>
		public double FontSize
		{
			get
			{
				return this.Axis.SmartAxisFontSize;
			}
		}

		/// <summary>
		/// Gets the final measured size of the font.
		/// </summary>
		public double ActualFontSize
		{
			get
			{
				return this.Axis.ActualSmartAxisFontSize;
			}

			private set
			{
				this.Axis.ActualSmartAxisFontSize = value;
			}
		}

		/// <summary>
		/// Gets the minimum size of the font of the labels along the axis.
		/// </summary>
		public double MinimumFontSize
		{
			get
			{
				return this.Axis.SmartAxisMinimumFontSize;
			}
		}

		/// <summary>
		/// Gets the maximum size of the font of the labels along the axis.
		/// </summary>
		public double MaximumFontSize
		{
			get
			{
				return this.Axis.SmartAxisMaximumFontSize;
			}
		}

		/// <summary>
		/// Gets the number of stagger levels to use.
		/// </summary>
		public int NumberOfStaggerLevels 
		{
			get
			{
				return this.Axis.SmartAxisNumberOfStaggerLevels;
			}
		}

		/// <summary>
		/// Gets the minimum number of stagger levels to use.
		/// </summary>
		public int MinimumStaggerLevels
		{
			get
			{
				return this.Axis.SmartAxisMinimumStaggerLevels;
			}
		}

		/// <summary>
		/// Gets the maximum number of stagger levels to use.
		/// </summary>
		public int MaximumStaggerLevels
		{
			get
			{
				return this.Axis.SmartAxisMaximumStaggerLevels;
			}
		}

		/// <summary>
		/// Gets the final measured number of stagger levels to use.
		/// </summary>
		public int ActualNumberOfStaggerLevels
		{
			get
			{
				return this.Axis.ActualSmartAxisNumberOfStaggerLevels;
			}

			private set
			{
				this.Axis.ActualSmartAxisNumberOfStaggerLevels = value;
			}
		}

		/// <summary>
		/// Gets the vertical alignment of the labels along the axis. 
		/// </summary>
		public VerticalAlignment VerticalAlignment
		{
			get
			{
				return this.Axis.SmartAxisVerticalAlignment;
			}
		}

		/// <summary>
		/// Gets the top margin for the labels along the axis. 
		/// </summary>
		public double TopMargin
		{
			get
			{
				return this.Axis.SmartAxisTopMargin;
			}
		}

		/// <summary>
		/// Gets the proximity margin for the labels along the axis. 
		/// </summary>
		public double ProximityMargin
		{
			get
			{
				return this.Axis.SmartAxisProximityMargin;
			}
		}

		/// <summary>
		/// Gets the final measured available width of a single category.
		/// </summary>
		public double CategoryWidth
		{
			get
			{
				return _categoryWidth;
			}
		}

		/// <summary>
		/// Gets or sets the longest label.
		/// </summary>
		public string LongestLabel
		{
			get
			{
				return _longestLabel;
			}

			set
			{
				_longestLabel = value;
			}
		}

		/// <summary>
		/// Gets or sets the longest non breaking label.
		/// </summary>
		public string LongestNonBreakingLabel
		{
			get
			{
				return _longestNonBreakingLabel;
			}

			set
			{
				_longestNonBreakingLabel = value;
			}
		}

		/// <summary>
		/// Gets the SmartAxisLabelDisplayType.
		/// </summary>
		public SmartAxisLabelDisplayType DisplayType
		{
			get
			{
				return _displayType;
			}

            private set
            {
                _displayType = value;
            }
		}

		internal bool ShouldResize
		{
			get
			{
				return _shouldResize;
			}

			set
			{
				_shouldResize |= value;
			}
		}

		#endregion // Public Properties

		# region Methods

		internal bool LabelsChanged()
		{
			int count = this.LabelDataContext.Count;

			// if count is different, labels have changed
			if (_visibleLabels.Count != count)
			{
				return true;
			}

			// loop through labels to check for changed labels
			for (int i = 0; i < count; i++)
			{
				string newLabel = this.HorizontalView.GetLabel((object)this.LabelDataContext[i]);
				string oldLabel = _visibleLabels[i];

				if (newLabel != oldLabel)
				{
					return true;
				}
			}

			return false;
		}

		internal void Lock()
		{
			_locked = true;
		}

		/// <summary>
		/// Unlocks the LabelPanelBase and refreshes its measurements.
		/// </summary>
		protected internal override void Unlock()
		{
			this.ResetFlags();
			_locked = false;
		}

		/// <summary>
		/// Called by ResolveView to create the view which will be used.
		/// </summary>
		/// <returns>The newly created view for the label panel.</returns>
		internal override AxisLabelPanelBaseView CreateView()
		{
			return new HorizontalSmartAxisLabelPanelView(this);
		}

		/// <summary>
		/// This is called after the view has been created and assigned to the Part.
		/// </summary>
		/// <param name="view">The view that was created.</param>
		internal override void OnViewCreated(AxisLabelPanelBaseView view)
		{
			base.OnViewCreated(view);
			this.HorizontalView = (HorizontalSmartAxisLabelPanelView)view;
		}

		/// <summary>
		/// Gets the view used by the LabelPanelBase.
		/// </summary>
		[TSSuppressSynthesizedInitializer]
		internal HorizontalSmartAxisLabelPanelView HorizontalView
		{
            get;
            set;
		}

		#endregion // Methods

		#region Constructor

		private char[] _wrapChars = new char[] { ' ', '\0' };

		/// <summary>
		/// Creates a new instance of LabelPanelBase.
		/// </summary>
		public HorizontalSmartAxisLabelPanel()
			: base()
		{
			_allLabels = new List<string>();
			_labelBounds = new List<Rect>();
			_visibleLabels = new List<string>();
			_labelMap = new List<List<Rect>>();
			_shouldResize = true;
			_locked = false;
			_labelViewportSizeChanged = false;
			_labelWindowRectChanged = false;
			_categoryWidth = 0;
			_maxPanelHeight = -1;
			_wrapTextFlag = true;
			_isPanning = false;
			_fontInfoMap = new Dictionary<int, FontMappingInfo>();
		}

		#endregion // Constructor

		# region Internal Properties

		internal Dictionary<int, FontMappingInfo> FontInfoMap
		{
			get
			{
				return _fontInfoMap;
			}

			set
			{
				_fontInfoMap = value;
			}
		}

		#endregion // Internal Properties

		# region Internal Methods

		internal bool IsHorizontal(double angle)
		{
			if (angle % 180 == 0)
			{
				return true;
			}

			return false;
		}

		internal bool IsPositive(double value)
		{
			if (!this.IsNumber(value))
			{
				return false;
			}

			if (value <= 0)
			{
				return false;
			}

			return true;
		}

		internal bool IsNotNegative(double value)
		{
			if (!this.IsNumber(value))
			{
				return false;
			}

			if (value < 0)
			{
				return false;
			}

			return true;
		}

		internal bool IsNumber(double value)
		{
			if (double.IsNaN(value) || double.IsInfinity(value))
			{
				return false;
			}

			return true;
		}

		internal double ResolveTopMargin()
		{
			double topMargin = 0d;

			if (this.ActualLabelLocation == AxisLabelsLocation.OutsideTop
				|| this.ActualLabelLocation == AxisLabelsLocation.InsideTop)
			{
				topMargin += this.GetTitleHeightBounds() + this.TopMargin;
			}

			if (this.ActualLabelLocation == AxisLabelsLocation.OutsideBottom
				|| this.ActualLabelLocation == AxisLabelsLocation.InsideBottom)
			{
				topMargin += this.Axis.ActualTickLength + this.TopMargin;
			}

			return topMargin;
		}

		internal void ResolveUserAngle()
		{
			double minClamp = 0;
			if (this.IsNumber(this.MinimumAngle))
			{
				minClamp = this.MinimumAngle;
			}

			double maxClamp = 180;
			if (this.IsNumber(this.MaximumAngle))
			{
				maxClamp = this.MaximumAngle;
			}

			if (this.IsUserAngle())
			{
				double angle = this.GetSmartAxisSimplifiedAngle(this.Angle);
				if (angle < minClamp)
				{
					angle = minClamp;
				}

				if (angle > maxClamp)
				{
					angle = maxClamp;
				}

				this.ActualAngle = this.GetSmartAxisSimplifiedAngle(angle);
			}
		}

		private void ResetFlags()
		{
			_wrapTextFlag = true;
		}

		/// <summary>
		/// Gets the P/Invoke'able desired horizontal extent of the AxisLabelPanelBase.
		/// </summary>
		/// <param name="gridAreaRect">Container bounds.</param>
		/// <returns>The desired horizontal extent of the AxisLabelPanelBase.</returns>
		protected internal override double GetDesiredExtent(Rect gridAreaRect)
		{
			if (!_locked && this.Axis != null && this.LabelPositions != null && this.LabelPositions.Count > 0 && this.LabelDataContext != null)
			{
				List<Axis> matchingAxes = this.Axis.Chart.FindMatchingAxes(this.Axis);

				if (matchingAxes != null && matchingAxes.Count > 0)
				{
					_matchingAxis = matchingAxes[0];
					if (_matchingAxis.LabelPanel.WidthAndHeightAreSet ||
						_matchingAxis.LabelSettings.Visibility == Visibility.Collapsed)
					{
						double bLeft = _matchingAxis.LabelPanel.Extent + gridAreaRect.Left;
						double bTop = LabelViewport.Top;
						double bWidth = gridAreaRect.Width - bLeft;
						double bHeight = double.MaxValue;

						_gridAreaRect = new Rect(bLeft, gridAreaRect.Top, bWidth, gridAreaRect.Height);

						if (LabelViewport.Width > 0 && LabelViewport.Width < bWidth)
						{
							bWidth = LabelViewport.Width;
						}
						
						bLeft = 0;

						this.Axis.DoRenderAxis(false);

						_actualPanelBounds = new Rect(bLeft, bTop, bWidth, this.ActualExtent);

						CalculatePanelSize(new Size(bWidth, bHeight));

						if (_visibleLabels.Count > 0)
						{
							this.Lock();
						}

						this.Axis.View.LabelNeedRearrange();
					}
				}
			}

			return this.ActualExtent;
		}

		/// <summary>
		/// Gets the label position on the axis for the specified index.
		/// </summary>
		/// <param name="index">An index in the collection of label positions.</param>
		/// <returns>The value of the index position.</returns>
		internal double GetLabelPosition(int index)
		{
			if (this.LabelPositions.Count > index)
			{
				return this.LabelPositions[index].Value;
			}

			return 0;
		}

		/// <summary>
		/// Calculates font size to tallest label mapping based on the category width for optimization during measure.
		/// </summary>
		protected internal override void CreateFontInfoMap()
		{
			this.FontInfoMap.Clear();
			FontInfo fInfo = this.Font.CopyFontInfo();
			double width = this.GetAvailableCategoryWidth();

			for (var n = 4; n <= this.MaximumFontSize; ++n)
			{
				FontInfo newFontInfo = FontUtil.GetFontWithNewFontSize(fInfo, n);

				this.GetTallestLabel(width, newFontInfo);
			}
		}

		/// <summary>
		/// Unlocks the label panel and starts a measure cycle.
		/// </summary>
		protected internal override void UnlockAndRefresh()
		{
			base.UnlockAndRefresh();
			this.Unlock();
			base.InvalidateMeasure();
		}

		internal double FetchFontHeightForFontSize(int fontSize)
		{
			double labelHeight = 0;
			if (this.FontInfoMap.ContainsKey(fontSize))
			{
				labelHeight = this.FontInfoMap[fontSize].FontHeight;
			}
			else
			{
				labelHeight = Infragistics.FontUtil.GetCurrentFontHeight(Infragistics.FontUtil.GetFontWithNewFontSize(this.Font, fontSize));
			}

			return labelHeight;
		}

		private double GetLongestNonBreakingLabelWidth(string label, double fontSize)
		{
			double longestLabelWidth = 0;
			double newLabelWidth = 0;
			FontInfo fontInfo = Infragistics.FontUtil.GetFontWithNewFontSize(this.Font, fontSize);
			foreach (var s in this.HorizontalView.SplitString(label, _wrapChars))
			{
				newLabelWidth = Infragistics.FontUtil.MeasureStringWidth(s, fontInfo);
				if (newLabelWidth > longestLabelWidth)
				{
					longestLabelWidth = newLabelWidth;
				}
			}

			return longestLabelWidth;
		}

		private string ResolveLongestNonBreakingLabel()
		{
			string longestLabel = "";
			double longestLabelWidth = 0;
			double newLabelWidth = 0;
			FontInfo fontInfo = Infragistics.FontUtil.GetFontWithNewFontSize(this.Font, 16);

			foreach (var s in _allLabels)
			{
				foreach (var ss in this.HorizontalView.SplitString(s, _wrapChars))
				{
					newLabelWidth = Infragistics.FontUtil.MeasureStringWidth(ss, fontInfo);
					if (newLabelWidth > longestLabelWidth)
					{
						longestLabel = ss;
						longestLabelWidth = newLabelWidth;
					}
				}
			}

			return longestLabel;
		}

        private string ResolveLongestLabel()
		{
			string longestLabel = "";
			double longestLabelWidth = 0;
			double newLabelWidth = 0;
			FontInfo fontInfo = Infragistics.FontUtil.GetFontWithNewFontSize(this.Font, 16);

			foreach (var s in _allLabels)
			{
				newLabelWidth = Infragistics.FontUtil.MeasureStringWidth(s, fontInfo);
				if (newLabelWidth > longestLabelWidth)
				{
					longestLabel = s;
					longestLabelWidth = newLabelWidth;
				}
			}

			return longestLabel;
		}

		private string GetTallestLabel(double width, FontInfo fontInfo)
		{
			string tallestLabel = "";
			double tallestLabelHeight = 0;
			double newLabelHeight = 0;
			foreach (var s in _allLabels)
			{
				newLabelHeight = Infragistics.FontUtil.MeasureMultilineStringHeight(s, fontInfo, width);
				if (newLabelHeight > tallestLabelHeight)
				{
					tallestLabel = s;
					tallestLabelHeight = newLabelHeight;
				}
			}

			int n = (int)fontInfo.FontSize.Value;
			if (this.FontInfoMap.ContainsKey(n))
			{
				this.FontInfoMap[n].TallestLabel = tallestLabel;
				this.FontInfoMap[n].TallestLabelHeight = tallestLabelHeight;
			}
			else
			{
				FontMappingInfo fontMapInfo = new FontMappingInfo();
				fontMapInfo.TallestLabelHeight = tallestLabelHeight;
				fontMapInfo.TallestLabel = tallestLabel;
				fontMapInfo.FontHeight = this.FetchFontHeightForFontSize(n);
				this.FontInfoMap.Add(n, fontMapInfo);
			}

			return tallestLabel;
		}

        private bool HasBreakingChars(String text)
        {
            for (int j = 0; j < _wrapChars.Length; ++j)
            {
                for (int i = 0; i < text.Length; ++i)
                {
                    if (FontUtil.CharsEqual(text, i, _wrapChars, j))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

		private void RecreateAllLabels()
		{
			_allLabels.Clear();
			if (this.Axis.IsDateTime && this.Axis.IsContinuous)
			{
				for (int i = 0; i < this.LabelDataContext.Count; i++)
				{
					string label = this.HorizontalView.GetLabel(this.LabelDataContext[i]);
					_allLabels.Add(label);
				}
			}
			else
			{
				double intervalIncrement = this.Axis.GetAxisInterval();

				if (double.IsNaN(intervalIncrement) || intervalIncrement == 0)
				{
					intervalIncrement = 1;
				}

				int intInterval = Math.Max(1, (int)intervalIncrement);
				var source = ((CategoryAxisBase)this.Axis).FastItemsSource;

				for (int i = 0; i < source.Count; i += intInterval)
				{
					string label = this.HorizontalView.GetLabel(source[i]);
					_allLabels.Add(label);
				}
			}
		}

		private List<string> GetVisibleLabels()
		{
			if (this.LabelsChanged() || (this.LabelDataContext.Count != 0 && this.LabelDataContext.Count != _visibleLabels.Count))
			{
				this.RecreateAllLabels();
				_visibleLabels.Clear();

				foreach (var o in this.LabelDataContext)
				{
					string label = this.HorizontalView.GetLabel(o);
					_visibleLabels.Add(label);
				}

				this.LongestLabel = this.ResolveLongestLabel();
				this.LongestNonBreakingLabel = this.ResolveLongestNonBreakingLabel();
			}

			return _visibleLabels;
		}

		private void HideAllLabels()
		{
			this.HorizontalView.HideAllLabels();
		}

		private void CalculateCategoryWidth()
		{
			var categoryAxis = ((CategoryAxisBase)this.Axis);
			double category;
			double plotArea;
			bool useGrid = true;

			var viewport = categoryAxis.SeriesViewer.ViewportRect;
			var windowRect = categoryAxis.SeriesViewer.WindowRect;
			double leftMargin = categoryAxis.Chart.ActualPlotAreaMarginLeft;
			double rightMargin = categoryAxis.Chart.ActualPlotAreaMarginRight;
			var actualWindowRect = categoryAxis.GetCurrentEffectiveViewport();

			// select default width
			if (_gridAreaRect.IsEmpty || viewport.IsEmpty)
			{
				useGrid = false;
			}

			// The bounds have the wrong width at times
			// and we haven't figured out why yet
			// so we're validating the bounds against the viewport
			// to prove they are the same width.
			if(useGrid && _gridAreaRect.Width != viewport.Width)
			{
				useGrid = false;
			}

			if(useGrid)
			{
				plotArea = _gridAreaRect.Width;
			}
			else
			{
				plotArea = viewport.Width;
			}

			if (_locked && windowRect.Width < 1)
			{
				category = categoryAxis.GetCategorySize(categoryAxis.SeriesViewer.WindowRect, categoryAxis.SeriesViewer.ViewportRect, actualWindowRect);
			}
			else
			{
				category = (plotArea - leftMargin - rightMargin) / (categoryAxis.CachedItemsCount * windowRect.Width);
			}

			_categoryWidth = Math.Max(0, category);
		}

		internal double GetAvailableCategoryWidth()
		{
			return Math.Max(this.CategoryWidth * _minAxisInterval - this.ProximityMargin, 0);
		}

		private int GetBestMinimumInterval(double panelWidth)
		{
			if (_allLabels.Count == 0 || _visibleLabels.Count == 0 || this.Axis == null || _matchingAxis == null)
			{
				_minAxisInterval = -1;
				return -1;
			}

			double totalCategoryWidthForOneXValue = this.CategoryWidth;
			double intervalIncrement = this.Axis.GetAxisInterval();
			if (double.IsNaN(intervalIncrement) || intervalIncrement <= 0)
			{
				intervalIncrement = 1;
			}

			double availableWidth = 0;
			if (totalCategoryWidthForOneXValue == 0 && intervalIncrement > 1)
			{
				availableWidth = this.ViewportRect.Width / _visibleLabels.Count;
			}
			else
			{
				availableWidth = Math.Max(totalCategoryWidthForOneXValue * intervalIncrement - this.ProximityMargin, 0);
			}

			double fontSizeToUse = this.IsUserFont() ? this.FontSize : this.MinimumFontSize;

			FontInfo fontInfo = FontUtil.GetFontWithNewFontSize(this.Font, fontSizeToUse);

			var availableHeight = this._maxPanelHeight - this.TopMargin - this.Axis.ActualTickLength - this.GetTitleHeightBounds();

			double fontHeight = FontUtil.GetCurrentFontHeight(fontInfo);

			if (availableWidth < fontHeight)
			{
				_minAxisInterval = -1;
				return -1;
			}

			string longestLabel = this.LongestLabel;
			string firstLabel = _allLabels[0];
			string lastLabel = _allLabels[_allLabels.Count - 1];

			double longestLabelWidth = this.HorizontalView.MeasureStringWidth(longestLabel, fontInfo);

			Rect viewContainerRect = this.HorizontalView.GetSeriesViewerViewContainer();

			bool actualWidthIsBiggerThanHalfAxisExtent = _matchingAxis.LabelPanel.Extent - this.HorizontalView.MeasureStringWidth(firstLabel, fontInfo) / Math.Sqrt(2) < viewContainerRect.Left
				&& LabelViewport.Right + this.HorizontalView.MeasureStringWidth(lastLabel, fontInfo) / Math.Sqrt(2) > viewContainerRect.Right;

			if (longestLabelWidth > availableHeight
				&& longestLabelWidth > availableHeight * Math.Sqrt(2)
				&& actualWidthIsBiggerThanHalfAxisExtent
				&& this.HorizontalView.MeasureStringWidth(this.LongestNonBreakingLabel, fontInfo) > availableWidth
				&& Infragistics.FontUtil.MeasureMultilineStringHeight(longestLabel, fontInfo, availableWidth) > availableHeight)
			{
				_minAxisInterval = -1;
				return -1;
			}

			_minAxisInterval = (int)intervalIncrement;
			return (int)intervalIncrement;
		}

		/// <summary>
		/// Called when the WindowRect is modified (usually calls from zooming or panning)
		/// </summary>
		/// <param name="oldRect">old rect coordinates</param>
		/// <param name="newRect">new rect coordinates</param>
		protected override void WindowRectChanged(Rect oldRect, Rect newRect)
		{
			base.WindowRectChanged(oldRect, newRect);

			if (oldRect.Equals(newRect))
			{
				return;
			}

			_isPanning = false;
			if (oldRect.X != newRect.X && oldRect.Width == newRect.Width)
			{
				_isPanning = true;
			}

			if (oldRect.Width != newRect.Width)
			{
				_gridAreaRect = this.Axis.ViewportRect;

				_labelWindowRectChanged = true;

				_wrapTextFlag = true;

				this.CalculateCategoryWidth();
			}
		}

		/// <summary>
		/// Called when the LabelViewport is modified (usually occurs when setting LabelView with bounds)
		/// </summary>
		/// <param name="oldRect">old rect coordinates</param>
		/// <param name="newRect">new rect coordinates</param>
		protected override void LabelViewportSizeChanged(Rect oldRect, Rect newRect)
		{
			base.LabelViewportSizeChanged(oldRect, newRect);

			if (newRect.IsEmpty || oldRect.Equals(newRect))
			{
				return;
			}

			_labelViewportSizeChanged = true;

			if (this.HorizontalView != null)
			{
				_gridAreaRect = newRect;

				_wrapTextFlag = true;

				this.CalculateCategoryWidth();
			}
		}

		private bool ShouldRearrangeLabels()
		{
			return this.ShouldResize || _labelViewportSizeChanged || _labelWindowRectChanged;
		}

		// determine if the proper font size and label height outlined below are met to display text wrapping in the panel
		private bool ShouldUseWrapping(double maxHeight)
		{
			if (this.ShouldUseRotation() || this.ShouldUseStagger() || _maxPanelHeight <= 0 || !_wrapTextFlag)
			{
				return false;
			}

			double availableWidth = this.GetAvailableCategoryWidth();
			double availableHeight = maxHeight;
			double fontSizeToUse = this.IsUserFont() ? this.FontSize : this.MinimumFontSize;

			// use a copy of tempFont or else its font size will linger when the function exits early
			FontInfo tempFont = Infragistics.FontUtil.GetFontWithNewFontSize(this.Font, fontSizeToUse);

			var longestLabelSize = this.HorizontalView.MeasureString(this.LongestNonBreakingLabel, tempFont);
			if (longestLabelSize.Width > availableWidth || longestLabelSize.Height > availableHeight)
			{
				_wrapTextFlag = false;
				return false;
			}

			FontMappingInfo fontMapInfo = FontInfoMap[(int)fontSizeToUse];
			var tallestLabel = 0d;
			if (fontMapInfo != null)
			{
				tallestLabel = fontMapInfo.TallestLabelHeight;
			}

			if (tallestLabel > availableHeight)
			{
				_wrapTextFlag = false;
				return false;
			}

			return true;
		}

		private bool ShouldUseRotation()
		{
			if (this.IsNumber(this.Angle))
			{
				if (this.IsHorizontal(this.Angle))
				{
					return false;
				}

				return true;
			}

			if (this.IsNumber(this.MinimumAngle) && !this.IsHorizontal(this.MinimumAngle))
			{
				return true;
			}

			return false;
		}

		private bool ShouldUseStagger()
		{
			if (this.IsUserStaggerLevels() && this.NumberOfStaggerLevels > 1)
			{
				return true;
			}

			if (this.MinimumStaggerLevels > 1 && this.MaximumStaggerLevels > 1)
			{
				return true;
			}

			return false;
		}

		internal bool IsUserFont()
		{
			if (this.IsNumber(this.FontSize) && this.FontSize >= this.MinimumFontSize && this.FontSize <= this.MaximumFontSize)
			{
				return true;
			}

			return false;
		}

		internal bool IsUserAngle()
		{
			if (this.IsNumber(this.Angle))
			{
				return true;
			}

			return false;
		}

		internal bool IsUserStaggerLevels()
		{
			if (this.IsPositive(this.NumberOfStaggerLevels) && this.NumberOfStaggerLevels >= this.MinimumStaggerLevels && this.NumberOfStaggerLevels <= this.MaximumStaggerLevels)
			{
				return true;
			}

			return false;
		}

		internal bool IsUserExtent()
		{
			if (this.IsNumber(this.Extent) && this.Extent >= this.MinimumExtent && this.Extent <= this.MaximumExtent)
			{
				return true;
			}

			return false;
		}

		internal override bool IsHorizontalPanel()
		{
			return true;
		}

		/// <summary>
		/// Forces the label panel to resize when measure is called again.
		/// </summary>
		protected internal override void MakeDirty()
		{
			_shouldResize = true;
		}

		internal double CalculateWidthForLabel(string label, double fontSize)
		{
			FontInfo f = this.Font.CopyFontInfo();
			f.FontSize = fontSize;
			return FontUtil.MeasureStringWidth(label, f);
		}

		private double CalculateTotalWidthForFont(double fontSize)
		{
			if (this.LabelPositions.Count == 0)
			{
				return 0;
			}
			else if (_visibleLabels.Count == 1)
			{
				return this.CalculateWidthForLabel(_visibleLabels[0], fontSize);
			}

			double totalWidth = this.CalculateWidthForLabel(_visibleLabels[0], fontSize) / 2;
			for (int i = 0; i < _visibleLabels.Count - 1; i++)
			{
				double label1Pos = this.GetLabelPosition(i);
				double label2Pos = this.GetLabelPosition(i + 1);
				string label1 = _visibleLabels[i];
				string label2 = _visibleLabels[i + 1];

				double label1Width = this.CalculateWidthForLabel(label1, fontSize);
				double label2Width = this.CalculateWidthForLabel(label2, fontSize);

				double widthToAdd = Math.Max(label2Pos - label1Pos, (label2Width / 2) + (label1Width / 2));

				totalWidth += widthToAdd;
			}

			totalWidth += this.CalculateWidthForLabel(_visibleLabels[_visibleLabels.Count - 1], fontSize) / 2;

			return totalWidth;
		}

		private double CalculateFontHeight(double fontSize)
		{
			return FontUtil.GetCurrentFontHeight(FontUtil.GetFontWithNewFontSize(this.Font, fontSize));
		}

		private double GetSmartAxisSimplifiedAngle(double angle)
		{
			double outputAngle = AngleSimplifier.SimplifyAngle(angle);
			if (outputAngle > 180)
			{
				outputAngle %= 180;
			}

			return outputAngle;
		}

		/// <summary>
		/// Calculates and returns a number for the minimum height so as to display a single label horizontally wrapped (text cannot exceed Available Category Width)
		/// </summary>
		/// <returns>The minimum height of the panel in order to accommodate text wrapping</returns>
		private double CalculatePanelHeightForTextWrapping(double minHeight, double maxHeight, double minFontSize, double maxFontSize)
		{
			// reset flag - even if function exits early, flag needs to be turned off
			_wrapTextFlag = false;

			// ensures _currentBestFontLabelSize will be set with proper dimensions
			double bestFontSize = this.GetBestFontSizeForWrapping(minFontSize, maxFontSize, maxHeight);
			var labelSize = _currentBestFontLabelSize;

			if (bestFontSize == -1)
			{
				return -1;
			}

			this.Font.FontSize = bestFontSize;
			_wrapTextFlag = true;
			return Math.Max(labelSize.Height + this.TopMargin + this.Axis.ActualTickLength + this.GetTitleHeightBounds(), minHeight);
		}

		// get the largest font size at which the longest label will not exceed the category width.  Cap the returned value by MaximumFontSize if becomes too tall
		// caps the returned value by MinimumFontSize if label cannot be displayed within the available category width
		/// <summary>
		/// Returns the largest font size at which the longest wrappable label will not exceed the category width. Return value will be 
		/// capped by the MaximumFontSize if it is too tall or capped by the MinimumFontSize if the label cannot be displayed entirely 
		/// within the available category width
		/// </summary>
		/// <returns>The best font size to use for text wrapping display</returns>
		private double GetBestFontSizeForWrapping(double minFontSize, double maxFontSize, double maxHeight)
		{
			double availableWidth = this.GetAvailableCategoryWidth();
			Size tallestLabelSize = new Size(0, 0);

			for (double j = maxFontSize; j >= minFontSize; --j)
			{
				FontInfo newFontInfo = FontUtil.GetFontWithNewFontSize(this.Font, j);

				if (FontUtil.MeasureStringWidth(this.LongestNonBreakingLabel, newFontInfo) > availableWidth)
				{
					continue;
				}

				double tallestLabelHeight = 1000;

				this.GetTallestLabel(availableWidth, newFontInfo);
				tallestLabelHeight = FontInfoMap[(int)j].TallestLabelHeight;

				if (tallestLabelHeight <= maxHeight)
				{
					tallestLabelSize.Width = availableWidth;
					tallestLabelSize.Height = tallestLabelHeight;
					_currentBestFontLabelSize = tallestLabelSize;

					this.ActualFontSize = j;

					return j;
				}
			}

			return -1;
		}

		private void CreateLabelMapForTextWrapping(double fontSizeToUse, double labelHeight)
		{
			_labelMap.Clear();

			// since there is no staggering
			_labelMap.Add(new List<Rect>());

			double availableWidth = this.GetAvailableCategoryWidth();
			double top = ResolveTopMargin() + LabelViewport.Top;

			for (int i = 0; i < _visibleLabels.Count; i++)
			{
				double left = GetLabelPosition(i) - (availableWidth / 2);
				Rect rect = new Rect(left, top, availableWidth, labelHeight);
				_labelMap[0].Add(rect);
			}
		}

		private double CalculatePanelHeight(double minHeight, double maxHeight, double availableWidth, double minAngle, double maxAngle, double minFontSize, double maxFontSize)
		{
			if (this.IsUserFont())
			{
				var tFont = this.FontSize;

				if (tFont < minFontSize)
				{
					tFont = minFontSize;
				}

				if (tFont > maxFontSize)
				{
					tFont = maxFontSize;
				}

				minFontSize = maxFontSize = tFont;
				this.ActualFontSize = tFont;
			}

			// Apply text wrapping if possible
			if (this.ShouldUseWrapping(maxHeight))
			{
				double resolvedWrapHeight = this.CalculatePanelHeightForTextWrapping(minHeight, maxHeight, minFontSize, maxFontSize);
				if (resolvedWrapHeight != -1)
				{
					// since there is no staggering in horizontal wrapping
					this.ActualNumberOfStaggerLevels = 1;
					return resolvedWrapHeight + 1;
				}
			}

			// Apply Stagger Levels
			if (!this.ShouldUseRotation() && this.DetermineNumberOfStaggerLevels(availableWidth, maxHeight) > 0)
			{
				return this.CalculateFontHeight(this.ActualFontSize) * this.ActualNumberOfStaggerLevels + this.ResolveTopMargin();
			}

			var minimumWidthToShowLabel = this.CalculateWidthForLabel(this.LongestLabel, minFontSize);
			var smallestFontHeight = this.CalculateFontHeight(minFontSize);
			var titleHeight = this.GetTitleHeightBounds();
			var currentHeight = titleHeight;
			var availableWidthToHeight = this.GetAvailableCategoryWidth();

			this.ActualFontSize = minFontSize;

			// Gets the largest width of the smallest font size
			// Compares this width with the given width to determine what to display in smart mode

			// User set angle with some word wrapping
			if (this.IsUserAngle())
			{
				return Math.Min(maxHeight, this.TopMargin + titleHeight + this.Axis.ActualTickLength + smallestFontHeight + (minimumWidthToShowLabel * Math.Abs(Math.Sin(this.ActualAngle * Axis.DEG2RAD))));
			}

			if (smallestFontHeight > availableWidthToHeight)
			{
				return titleHeight;
			}

			// Note:
			//		This implementation doesn't take into account sideways labels, simplification.
			//		The if statement would just be more complicated.
			var categoryAxis = ((CategoryAxisBase)this.Axis);
			double firstLabelOffsetOnSingleAxisInterval = availableWidthToHeight / 2;
			if (categoryAxis.CategoryMode == CategoryMode.Linear)
			{
				firstLabelOffsetOnSingleAxisInterval = 0;
			}

			string firstLabel = _allLabels[0];
			string lastLabel = _allLabels[_allLabels.Count - 1];
			FontInfo fontInfo = FontUtil.GetFontWithNewFontSize(this.Font, minFontSize);
			Rect viewContainerRect = this.HorizontalView.GetSeriesViewerViewContainer();

			if (this.LabelViewport.Width > 0 && this.LabelViewport.Width < viewContainerRect.Width)
			{
				viewContainerRect = this.LabelViewport;
			}

			// When the last label stays within the axis bounds.
			if (!(this.LabelViewport.Right + this.HorizontalView.MeasureStringWidth(lastLabel, fontInfo) / Math.Sqrt(2) - firstLabelOffsetOnSingleAxisInterval > viewContainerRect.Width))
			{
				currentHeight = this.TopMargin + titleHeight + this.Axis.ActualTickLength
					+ (smallestFontHeight + minimumWidthToShowLabel) * Math.Sin(45 * Axis.DEG2RAD)
					+ (smallestFontHeight - smallestFontHeight * Math.Sin(45 * Axis.DEG2RAD));
			}
			else
			{
				currentHeight = this.TopMargin + minimumWidthToShowLabel + titleHeight + this.Axis.ActualTickLength;
			}

			double layoutRoundSafety = 1;
			currentHeight = Math.Ceiling(currentHeight + layoutRoundSafety);
			if (currentHeight > maxHeight)
			{
				return titleHeight;
			}

			// layout rounding causes desired size and final render size to be off by one sometimes.
			return currentHeight + layoutRoundSafety;
		}

		private double CalculatePanelHeightWithNoRotation(double availableWidth, double minHeight, double maxHeight, double minFontSize, double maxFontSize)
		{
			double fontSize = (minFontSize + maxFontSize) / 2;
			int goingUpOrDown = 0; // 0 - arbitrary, 1 - up, -1 - down
			double fontHeight = 0;
			double height = 0;

			bool customFont = IsUserFont();
			bool customStagger = IsUserStaggerLevels();

			if (customFont)
			{
				fontHeight = this.CalculateFontHeight(this.FontSize);
				if (customStagger)
				{
					this.ActualNumberOfStaggerLevels = this.NumberOfStaggerLevels;
					height = (fontHeight * this.NumberOfStaggerLevels) + this.TopMargin;
				}
				else
				{
					int tempNumStaggerLevels;
					double totalWidth = this.CalculateTotalWidthForFont(this.FontSize);
					for (tempNumStaggerLevels = 1; tempNumStaggerLevels <= this.MaximumStaggerLevels; tempNumStaggerLevels++)
					{
						if (totalWidth / tempNumStaggerLevels <= availableWidth)
						{
							this.ActualNumberOfStaggerLevels = tempNumStaggerLevels;
							height = (fontHeight * tempNumStaggerLevels) + this.TopMargin;
							break;
						}
					}
				}
			}
			else
			{
				while (fontSize >= this.MinimumFontSize && fontSize <= this.MaximumFontSize)
				{
					double totalWidth = this.CalculateTotalWidthForFont(fontSize);

					if (goingUpOrDown == 0)
					{
						if ((totalWidth / this.MaximumStaggerLevels) <= availableWidth)
						{
							goingUpOrDown = 1;
						}
						else
						{
							goingUpOrDown = -1;
						}
					}

					if (customStagger)
					{
						this.ActualNumberOfStaggerLevels = this.NumberOfStaggerLevels;
						fontHeight = this.CalculateFontHeight(fontSize);
						height = (fontHeight * this.NumberOfStaggerLevels) + this.TopMargin;
					}
					else
					{
						for (int n = 1; n <= this.ActualNumberOfStaggerLevels; n++)
						{
							if (totalWidth / n <= availableWidth)
							{
								this.ActualNumberOfStaggerLevels = n;
								fontHeight = this.CalculateFontHeight(fontSize);
								height = (fontHeight * n) + this.TopMargin;
								break;
							}
						}
					}

					// update fontSize
					fontSize += goingUpOrDown;
				}
			}

			height = Math.Max(height, minHeight);
			height = Math.Min(height, maxHeight);

			return height;
		}

		private Size CalculatePanelSize(Size availableSize)
		{
			if (this.Axis == null || this.Axis.ViewportRect.IsEmpty)
			{
				this.ActualExtent = 0;
				return this.HorizontalView.GetEmptySize();
			}

			double finalHeight = 0;
			// get the height of the axis on which we're drawing the labels, as opposed to the size of the control we're drawing them in
			double axisHeight = this.Axis.ViewportRect.Height;

			this.CalculateCategoryWidth();

			if (this._categoryWidth <= 0)
			{
				double height = this.GetTitleHeightBounds();
				this.ActualExtent = height;
				return new Size(availableSize.Width, height);
			}

			// give our label panel an angle
			this.ResolveUserAngle();

			this.RecreateAllLabels();

			this.LongestLabel = this.ResolveLongestLabel();

			this.LongestNonBreakingLabel = this.ResolveLongestNonBreakingLabel();

			double minExtent = 0;
			double maxExtent = availableSize.Height;
			if (this.IsNotNegative(this.MinimumExtent))
			{
				if (this.ExtentType != AxisExtentType.Percent)
				{
					minExtent = this.MinimumExtent;
				}
				else
				{
					minExtent = this.MinimumExtent * axisHeight / 100;
				}
			}

			if (this.IsNotNegative(this.MaximumExtent))
			{
				if (this.ExtentType != AxisExtentType.Percent)
				{
					maxExtent = this.MaximumExtent;
				}
				else
				{
					maxExtent = this.MaximumExtent * axisHeight / 100;
				}
			}

			_maxPanelHeight = maxExtent;

			if (this.IsNotNegative(this.Extent))
			{
				if (this.ExtentType == AxisExtentType.Pixel)
				{
					finalHeight = this.Extent;
				}
				else
				{
					finalHeight = axisHeight * this.Extent / 100;
				}

				if (finalHeight < minExtent)
				{
					finalHeight = minExtent;
				}

				if (finalHeight > maxExtent)
				{
					finalHeight = maxExtent;
				}

				this.ActualExtent = finalHeight;
				return new Size(availableSize.Width, finalHeight);
			}

			double minAngle = 0;
			if (this.IsNumber(this.MinimumAngle))
			{
				minAngle = this.MinimumAngle;
			}

			double maxAngle = 180;
			if (this.IsNumber(this.MaximumAngle))
			{
				maxAngle = this.MaximumAngle;
			}

			double minFontSize = 8;
			if (this.IsNumber(this.MinimumFontSize))
			{
				minFontSize = this.MinimumFontSize;
			}

			double maxFontSize = 16;
			if (this.IsNumber(this.MaximumFontSize))
			{
				maxFontSize = this.MaximumFontSize;
			}

			// calculate an interval
			this.GetBestMinimumInterval(availableSize.Width);

			var availableWitdth = this.GetAvailableCategoryWidth();
			if (this._minAxisInterval <= 0 || this.CalculateFontHeight(minFontSize) > availableWitdth)
			{
				double height = this.GetTitleHeightBounds();
				this.ActualExtent = height;
				return new Size(availableSize.Width, height);
			}

			// calculations will need to know font size to tallest string mapping, this is the central place to calculate
			this.CreateFontInfoMap();

			// calculate the height depending on the angle
			double calculatedHeight = this.CalculatePanelHeight(minExtent, maxExtent, availableSize.Width, minAngle, maxAngle, minFontSize, maxFontSize);

			this.ActualExtent = calculatedHeight;
			return new Size(availableSize.Width, calculatedHeight);
		}

		// Determine if there are any collisions in between the rectangles for the given font size.
		private bool FoundHorizontalCollisions(List<Rect> rects, Rect containerBounds)
		{
            if (rects == null || rects.Count == 0)
            {
                return false;
            }

            if (rects.Count == 1)
            {
                var rect = rects[0];

                if (rect.Width > containerBounds.Width || rect.Bottom > containerBounds.Bottom)
                {
                    return true;
                }
            }

			for (int i = 0; i < rects.Count - 1; i++)
			{
				Rect rect1 = rects[i];
				Rect rect2 = rects[i + 1];

				if (rect1.Right + this.ProximityMargin > rect2.Left ||
					rect1.Right > containerBounds.Right ||
					rect2.Right > containerBounds.Right ||
					rect1.Bottom > containerBounds.Bottom ||
					rect2.Bottom > containerBounds.Bottom)
				{
					return true;
				}
			}

			return false;
		}

		// determine if there are any collisions in between the rectangles for the given angle and given font size
		private bool FoundAngledCollisions(List<Rect> rects, double angle, Rect containerBounds, double fontSizeToUse)
		{
			if (rects == null)
			{
				return false;
			}

            // Throw some boundry checks on when there's only one text block.
            if (rects.Count == 1) 
            {
                var singleRect = rects[0];
                var vert = RectUtil.RotateAboutPoint(singleRect, singleRect.X, singleRect.Y + singleRect.Height / 2, angle);

                if (!containerBounds.Contains(vert))
                {
                    return true;
                }
            }

			for (int i = 0; i < rects.Count - 1; i++)
			{
				Rect rect1 = rects[i];
				Rect rect2 = rects[i + 1];

				double yHeightOfOppositeCorner = (rect2.Left - rect1.Left) * Math.Sin(angle * Axis.DEG2RAD);
				Rect hyp = new Rect(rect2.Left, rect2.Top - yHeightOfOppositeCorner, rect2.Width, rect2.Height);
				if (rect1.IntersectsWith(hyp))
				{
					return true;
				}

				var vert1 = RectUtil.RotateAboutPoint(rect1, rect1.X, rect1.Y + rect1.Height / 2, angle);
				var vert2 = RectUtil.RotateAboutPoint(rect2, rect2.X, rect2.Y + rect2.Height / 2, angle);

				vert1.Y = rect1.Top;
				vert2.Y = rect2.Top;

				if (!containerBounds.Contains(vert1))
				{
					return true;
				}

				if (!containerBounds.Contains(vert2))
				{
					return true;
				}
			}

			return false;
		}

		private void CreateLabelMap(int staggerLevels, double fontSizeToUse, double fontHeight, bool rotated)
		{
			_labelMap.Clear();
			double top = this.ResolveTopMargin();

			for (int i = 0; i < staggerLevels; i++)
			{
				_labelMap.Add(new List<Rect>());
			}

			for (int i = 0; i < _visibleLabels.Count; i++)
			{
				string label = _visibleLabels[i];
                var width = this.CalculateWidthForLabel(label, fontSizeToUse); 
				double left = rotated ? this.GetLabelPosition(i) : this.GetLabelPosition(i) - width / 2;
                
                
				Rect rect = new Rect(left, top, width, fontHeight);
				// i % staggerLevels = which staggered row the i-th label belongs in
				_labelMap[i % staggerLevels].Add(rect);
			}

			// if the widths of the first and last labels exceed the axis bounds, adjust the position of those labels so as not to exceed the axis bounds
			if (!rotated)
			{
				for (int i = 0; i < staggerLevels; i++)
				{
					if (_labelMap[i].Count == 0)
					{
						continue;
					}

					Rect firstLabelRect = _labelMap[i][0];
					Rect lastLabelRect = _labelMap[i][_labelMap[i].Count - 1];

					// adjust for first label
					if (firstLabelRect.Left < 0)
					{
						double adjust = 0 - firstLabelRect.Left;
						firstLabelRect.X = firstLabelRect.X + adjust;
						_labelMap[i][0] = firstLabelRect;
					}

					// adjust for last label
					if (lastLabelRect.Right > _actualPanelBounds.Right)
					{
						double adjust = lastLabelRect.Right - _actualPanelBounds.Right;
						lastLabelRect.X = lastLabelRect.X - adjust;
						_labelMap[i][_labelMap[i].Count - 1] = lastLabelRect;
					}
				}
			}
		}

		private int DetermineNumberOfStaggerLevels(double width, double height)
		{
			int numLevels = -1;

			if (_visibleLabels.Count == 0)
			{
				return 0;
			}

			bool customFont = this.IsUserFont();
			var isRotated = this.ShouldUseRotation();
			var customStagger = this.IsUserStaggerLevels();
			var fontSizeToUse = customFont ? this.FontSize : this.MinimumFontSize;
			var shouldTryStaggering = false;
			var availableWidth = this.GetAvailableCategoryWidth();

			// if longest label width is twice as long as the amount of x values, we shouldn't render the labels
			// this saves a lot of time
			if (this.HorizontalView.MeasureStringWidth(this.LongestLabel, FontUtil.GetFontWithNewFontSize(this.Font, fontSizeToUse)) > availableWidth * 2)
			{
				return -1;
			}

			var totalWidth = this.CalculateTotalWidthForFont(fontSizeToUse);
			var fontHeight = this.CalculateFontHeight(fontSizeToUse);

			var maxLevels = (int)Math.Min(this.MaximumStaggerLevels, height / fontHeight);

			Rect sidewaysPanelBounds = new Rect(_actualPanelBounds.Left, _actualPanelBounds.Top, _actualPanelBounds.Width, height);

			if ((this.IsNumber(this.Angle) && this.IsHorizontal(this.Angle)) || totalWidth / maxLevels <= width)
			{
				shouldTryStaggering = true;
			}

			if (!shouldTryStaggering || isRotated)
			{
				this.ActualNumberOfStaggerLevels = 0;
				return -1;
			}

			if (customStagger)
			{
				maxLevels = this.NumberOfStaggerLevels;
			}

			this._labelMap = new List<List<Rect>>();

			if (customFont)
			{
				fontSizeToUse = this.FontSize;

				fontHeight = CalculateFontHeight(this.FontSize);

				if (customStagger)
				{
					numLevels = this.NumberOfStaggerLevels;
				}
				else
				{
					bool foundHorizontalCollisions = false;
					for (int n = 1; n <= Math.Min(maxLevels, this.MaximumStaggerLevels); ++n)
					{
						CreateLabelMap(n, fontSizeToUse, fontHeight, false);

						// Check if there are collsions for each xvalue group
						for (int y = 0; y < n; ++y)
						{
							foundHorizontalCollisions = FoundHorizontalCollisions(_labelMap[y], sidewaysPanelBounds);
							if (foundHorizontalCollisions)
							{
								break;
							}
						}

						if (foundHorizontalCollisions)
						{
							continue;
						}

						numLevels = n;
						break;
					}
				}
			}
			else
			{
				int initialNumLevels = customStagger ? this.NumberOfStaggerLevels : 1;
				for (int n = initialNumLevels; height >= n * fontHeight && fontSizeToUse <= this.MaximumFontSize && n <= this.MaximumStaggerLevels;)
				{
					CreateLabelMap(n, fontSizeToUse, fontHeight, false);
					bool foundCollision = false;

					for (int y = 0; y < n; ++y)
					{
						if (foundCollision)
						{
							break;
						}

						foundCollision = FoundHorizontalCollisions(_labelMap[y], sidewaysPanelBounds);
					}

					if (!foundCollision)
					{
						numLevels = n;
						++fontSizeToUse;
						fontHeight = CalculateFontHeight(fontSizeToUse);
					}
					else
					{
						if (customStagger)
						{
							break;
						}

						++n;
					}
				}

				fontSizeToUse = Math.Max(fontSizeToUse - 1, MinimumFontSize);
				fontHeight = CalculateFontHeight(fontSizeToUse);
			}

			if (numLevels > 0)
			{
				CreateLabelMap(numLevels, fontSizeToUse, fontHeight, false);
				this._labelBounds.Clear();
				for (int i = 0; i < _visibleLabels.Count; i++)
				{
					this._labelBounds.Add(_labelMap[i % numLevels][(int)(i / numLevels)]);
				}
			}

			this.ActualFontSize = fontSizeToUse;
			this.ActualNumberOfStaggerLevels = Math.Max(0, numLevels);
			return numLevels;
		}

		/// <summary>
		/// See LabelPanelBase
		/// </summary>
		/// <returns></returns>
		protected internal override List<Rect> DetermineLabelBounds()
		{
			return null;
		}

		/// <summary>
		/// See LabelPanelBase
		/// </summary>
		/// <returns></returns>
		protected internal override List<Rect> CreateBoundsRectangles()
		{
			return null;
		}

		/// <summary>
		/// Determines if the labels should be rendered or if they are too numerous.
		/// </summary>
		/// <returns></returns>
		internal bool ShouldRender()
		{
			if (this._visibleLabels == null || this._visibleLabels.Count == 0 || this._minAxisInterval == -1)
			{
				return false;
			}

			return true;
		}

		internal override Size MeasureLabels(Size availableSize)
		{
			if (this.LabelViewport.IsEmpty || this.LabelDataContext == null)
			{
				return availableSize;
			}

			this.GetVisibleLabels();

			if (!_locked)
			{
				this.Axis.SeriesViewer.InvalidatePanels();
			}

			// The label viewport needs to be setup before the locking to ensure we have the correct count.
			double windowRectWidthPercentage = 1;
			double LabelViewportWidth = this.LabelViewport.Width;
			var tempRect = WindowRect;

			if (this.Axis != null && this.Axis.SeriesViewer != null && this.Axis.SeriesViewer.View != null)
			{
				windowRectWidthPercentage = this.Axis.SeriesViewer.WindowRect.Width > 1
					? 1
					: this.Axis.SeriesViewer.WindowRect.Width;
				LabelViewportWidth = this.HorizontalView.GetSeriesViewerViewContainer().Width;
				tempRect = this.Axis.SeriesViewer.WindowRect;
			}

			double width = LabelViewportWidth / windowRectWidthPercentage;

			double height = this.LabelViewport.Height;

			double left = 0 - tempRect.Left * width;
			double top = 0;
			// Take the smaller width for smart axis when compared to label viewport.
			if (LabelViewport.Width > 0 && LabelViewport.Width < width)
			{
				width = LabelViewport.Width;
			}

			_actualPanelBounds = new Rect(left, top, width, height);

			return new Size(width, height);
		}

		/// <summary>
		/// Invoked to arrange the label panel.
		/// </summary>
		/// <param name="finalSize">Available size.</param>
		/// <returns>The desired size of the label panel.</returns>
		protected override Size ArrangeOverride(Size finalSize)
		{
			if (this._locked)
			{
				if (finalSize.Width != this.FinalBoundsFromLabelArranger.Width)
				{
					this.CalculatePanelSize(new Size(this.FinalBoundsFromLabelArranger.Width, this.FinalBoundsFromLabelArranger.Height));
				}
			}

			LabelViewport = new Rect(0, 0, FinalBoundsFromLabelArranger.Width, FinalBoundsFromLabelArranger.Height);

			return this.ArrangeLabels(RectUtil.Size(this.FinalBoundsFromLabelArranger));
		}	

		internal override Size ArrangeLabels(Size finalSize)
		{
			if (!this._locked)
			{
				return finalSize;
			}

			double width = finalSize.Width;
			double height = finalSize.Height;
			bool customFont = this.IsUserFont();
			bool customAngle = this.IsUserAngle();
			double minFontSize = this.MinimumFontSize;
			double maxFontSize = this.MaximumFontSize;

			// finalSize with width of zero will result in blank labels with borders.  Checking for when width is negative is also an unknown edge case
			if (_visibleLabels.Count == 0 || this.Axis == null || width <= 0 || height <= 0)
			{
				this.HideAllLabels();
				this.ActualFontSize = 0;
				return finalSize;
			}

			this.CalculateCategoryWidth();
			var availableWidth = this.GetAvailableCategoryWidth();

			// Begin to layout the labels onto lines.
			this.ArrangeTitle(finalSize);

			this.ResolveUserAngle();

			// If we need to rerearange them, lets get the right amount of labels and all that jazz.
			if(this.ShouldRearrangeLabels())
			{
				_labelWindowRectChanged = false;
				_labelViewportSizeChanged = false;
				this.GetBestMinimumInterval(finalSize.Width);
			}
			
			if (_minAxisInterval == -1)
			{
				this.HideAllLabels();
				this.ActualFontSize = 0;
				return finalSize;
			}

			this.CreateTicks();
			this.ArrangeTicks(finalSize);

			if (customFont)
			{
				minFontSize = this.FontSize;
				maxFontSize = this.FontSize;	
			}

			var fontSizeToUse = minFontSize;

			FontInfo fontInfo = Infragistics.FontUtil.GetFontWithNewFontSize(this.Font, fontSizeToUse);
			var fontHeight = CalculateFontHeight(fontSizeToUse);
			var availableHeight = height - this.ResolveTopMargin();

			// determine the tallest label at a given fontSize using the available category width
			// this will go into smart mapping to make sure tallest label will fit in given height
			this.GetTallestLabel(availableWidth, fontInfo);

			if (this.ShouldUseWrapping(availableHeight))
			{
				this.DisplayType = SmartAxisLabelDisplayType.Wrap;

				//  Initial layout based on adjusted preferences.
				fontSizeToUse = this.GetBestFontSizeForWrapping(minFontSize, maxFontSize, availableHeight);
				// currentLabelSize.Height should be accurate based on fontSizeToUse since GetBestFontSizeForWrapping set it
				var currentLabelSize = this._currentBestFontLabelSize;
				this.CreateLabelMapForTextWrapping(fontSizeToUse, currentLabelSize.Height);

				this._labelBounds.Clear();

				for (int i = 0; i < _visibleLabels.Count; i++)
				{
					this._labelBounds.Add(_labelMap[0][i]);
				}

				this.ActualFontSize = fontSizeToUse;
				this.ActualAngle = 0;
				this.ActualNumberOfStaggerLevels = 1;
				
				this.HorizontalView.ArrangeTextBlocksForWrapping(this._labelBounds, currentLabelSize, availableWidth);
				return finalSize;
			}

			int actualNumberOfStaggerLevels = 0;

			// labelMap will be populated appropriately in DetermineNumberOfStaggerLevels()
			if (_isPanning)
			{
				actualNumberOfStaggerLevels = ActualNumberOfStaggerLevels;
				if (actualNumberOfStaggerLevels > 0)
				{
					CreateLabelMap(actualNumberOfStaggerLevels, ActualFontSize, CalculateFontHeight(ActualFontSize), false);

					_labelBounds.Clear();
					for (int i = 0; i < _visibleLabels.Count; i++)
					{
						_labelBounds.Add(_labelMap[(int)(i % actualNumberOfStaggerLevels)][(int)(i / actualNumberOfStaggerLevels)]);
					}
				}
			}
			else
			{
				actualNumberOfStaggerLevels = this.DetermineNumberOfStaggerLevels(width, availableHeight);
			}

			if (actualNumberOfStaggerLevels > 0)
			{
				this.DisplayType = SmartAxisLabelDisplayType.Stagger;

				fontHeight = CalculateFontHeight(ActualFontSize);

				this.HorizontalView.ArrangeTextblocskWithoutRotation(this._labelBounds, fontHeight);
			}
			else if (customAngle)
			{
				double userAngle = this.ActualAngle;
				double bestFont = fontSizeToUse;
				
				var sidewaysPanelBounds = new Rect(_actualPanelBounds.Left, _actualPanelBounds.Top, _actualPanelBounds.Width, finalSize.Height);

				this.DisplayType = SmartAxisLabelDisplayType.Rotate;

				// determine the best font size for the user specified angle
				for (; fontSizeToUse <= this.MaximumFontSize && !customFont; ++fontSizeToUse)
				{
					_labelMap.Clear();

					fontHeight = CalculateFontHeight(fontSizeToUse);
					
					// Create a sideways layout and check if we have any horizontal collisions, we keep going up in font size until we have an acceptable smart layout
					this.CreateLabelMap(1, fontSizeToUse, fontHeight, true);
					if (this.FoundAngledCollisions(_labelMap[0], userAngle, sidewaysPanelBounds, fontSizeToUse))
					{
						break;
					}

					bestFont = fontSizeToUse;
				}

				this.ActualFontSize = bestFont;
				this.ActualAngle = userAngle;
				fontHeight = CalculateFontHeight(bestFont);
				FontInfo fInfo = Infragistics.FontUtil.GetFontWithNewFontSize(this.Font, bestFont);
				
				this.HorizontalView.ArrangeTextblocksWithRotation(fInfo, fontHeight, availableHeight);
			}
			else
			{
				this.DisplayType = SmartAxisLabelDisplayType.Rotate;

				// If angle isn't hardcoded, use the criterion to determine whether to use an angle of 45, 90, or 135
				double minAngle = 45;
				if (this.IsNumber(this.MinimumAngle))
				{
					minAngle = this.MinimumAngle;
				}

				double maxAngle = 135;
				if (this.IsNumber(this.MaximumAngle))
				{
					maxAngle = this.MaximumAngle;
				}

				List<int> availableAngles = new List<int>();
				if (minAngle <= 45)
				{
					availableAngles.Add(45);
				}

				if (maxAngle >= 135)
				{
					availableAngles.Add(135);
				}

				if (minAngle <= 90 && maxAngle >= 90)
				{
					availableAngles.Add(90);
				}

				if (availableAngles.Count == 0)
				{
					this.HideAllLabels();
					this.ActualFontSize = 0;
					return finalSize;
				}

				int angleIndex = 0;
				double testAngle = availableAngles[angleIndex];
				double bestAngle = availableAngles[availableAngles.Count - 1];
				double bestFont = fontSizeToUse;
				
				var sidewaysPanelBounds = new Rect(_actualPanelBounds.Left, _actualPanelBounds.Top, _actualPanelBounds.Width, finalSize.Height);

				while (fontSizeToUse <= this.MaximumFontSize)
				{
					_labelMap.Clear();

					fontHeight = CalculateFontHeight(fontSizeToUse);
					
					// Create a sideways layout and check if we have any horizontal collisions, we keep going up in font size until we have an acceptable smart layout
					this.CreateLabelMap(1, fontSizeToUse, fontHeight, true);
					if (this.FoundAngledCollisions(_labelMap[0], testAngle, sidewaysPanelBounds, fontSizeToUse))
					{
						angleIndex++;
						if (angleIndex >= availableAngles.Count)
						{
							break; // give up
						}

						testAngle = availableAngles[angleIndex];
						continue;
					}
					else
					{
						bestAngle = testAngle;
						bestFont = fontSizeToUse;
						
						if (customFont)
						{
							break;
						}

						fontSizeToUse++;
						angleIndex = 0;
						testAngle = availableAngles[angleIndex];
						continue;
					}
				}

				this.ActualFontSize = bestFont;
				this.ActualAngle = bestAngle;
				
				FontInfo fInfo = FontUtil.GetFontWithNewFontSize(this.Font, bestFont);
				this.HorizontalView.ArrangeTextblocksWithRotation(fInfo, fontHeight, availableHeight);
			}

			return finalSize;
		}

		#endregion // Internal Methods
	}
}
