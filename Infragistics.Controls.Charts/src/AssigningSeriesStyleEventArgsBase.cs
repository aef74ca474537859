using System.Linq;
using System.Windows.Media;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts.Util;
using System.Diagnostics.CodeAnalysis;
using System;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the assigning series style eventing interfaces.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[SwiftWidget]
	[DartWidget]
	[JAVAWidget]
	[WFWidget]
	[JSDontObfuscate]
	public abstract class AssigningSeriesStyleEventArgsBase
	{

		/// <summary>
		/// Gets the zero-based first item index for the data instance that the style will be applied to.
		/// </summary>
		/// <value>
		/// The first item index.
		/// </value>
		public int StartIndex { get; internal set; }
		/// <summary>
		/// Gets the end index.
		/// </summary>
		/// <value>
		/// The end index.
		/// </value>
		public int EndIndex { get; internal set; }

		/// <summary>
		/// Gets the start date.
		/// </summary>
		/// <remarks>
		/// This property is only valid for charts using a <see cref="DataChart.DateTimeAxis"/>.
		/// </remarks>
		/// <value>
		/// The start date.
		/// </value>
		public DateTime StartDate { get; internal set; }
		/// <summary>
		/// Gets the end date.
		/// </summary>
		/// <remarks>
		/// This property is only valid for charts using a <see cref="DataChart.DateTimeAxis"/>.
		/// </remarks>
		/// <value>
		/// The end date.
		/// </value>
		public DateTime EndDate { get; internal set; }
		/// <summary>
		/// Gets or sets the get categories.
		/// </summary>
		/// <value>
		/// The get categories.
		/// </value>
        [SwiftSuppressWidgetMember]
        [DartSuppressWidgetMember]
        [JAVASuppressWidgetMember]
		public GetCategoryItemsHandler GetItems { get; internal set; }

		/// <summary>
		/// Gets or sets the fill brush.
		/// </summary>
		/// <value>
		/// The fill brush.
		/// </value>
		public Brush Fill { get; set; }

		/// <summary>
		/// Gets or sets the stroke brush.
		/// </summary>
		/// <value>
		/// The stroke brush.
		/// </value>
		public Brush Stroke { get; set; }

		/// <summary>
		/// Gets or sets the opacity ranging from 0.0 to 1.0.
		/// </summary>
		/// <value>
		/// The opacity.
		/// </value>
		public double Opacity { get; set; }

		/// <summary>
		/// Gets or sets the fade opacity ranging from 0.0 to 1.0.
		/// </summary>
		/// <value>
		/// The fade opacity.
		/// </value>
		public double FadeOpacity { get; set; }

		/// <summary>
		/// Gets or sets highlighting information for use on the common PropertyUpdating event.
		/// </summary>
		public HighlightingInfo HighlightingInfo { get; set; }

		/// <summary>
		/// Gets or sets selection highlighting information for use on the common PropertyUpdating event.
		/// </summary>
		public HighlightingInfo SelectionHighlightingInfo { get; set; }

		/// <summary>
		/// Gets or sets focus highlighting information for use on the common PropertyUpdating event.
		/// </summary>
		public HighlightingInfo FocusHighlightingInfo { get; set; }

		/// <summary>
		/// Gets the max all series highlighting progress.
		/// </summary>
		/// <value>
		/// The max all series highlighting progress.
		/// </value>
		public double MaxAllSeriesHighlightingProgress { get; internal set; }

		/// <summary>
		/// Gets the sum all series highlighting progress.
		/// </summary>
		/// <value>
		/// The sum all series highlighting progress.
		/// </value>
		public double SumAllSeriesHighlightingProgress { get; internal set; }

		/// <summary>
		/// Gets the max all series selection highlighting progress.
		/// </summary>
		/// <value>
		/// The max all series selection highlighting progress.
		/// </value>
		public double MaxAllSeriesSelectionHighlightingProgress { get; internal set; }

		/// <summary>
		/// Gets the sum all series selection highlighting progress.
		/// </summary>
		/// <value>
		/// The sum all series selection highlighting progress.
		/// </value>
		public double SumAllSeriesSelectionHighlightingProgress { get; internal set; }

		/// <summary>
		/// Gets the max all series focus highlighting progress.
		/// </summary>
		/// <value>
		/// The max all series focus highlighting progress.
		/// </value>
		public double MaxAllSeriesFocusHighlightingProgress { get; internal set; }

		/// <summary>
		/// Gets the sum all series focus highlighting progress.
		/// </summary>
		/// <value>
		/// The sum all series focus highlighting progress.
		/// </value>
		public double SumAllSeriesFocusHighlightingProgress { get; internal set; }

		/// <summary>
		/// Gets the total all series highlighting progress.
		/// </summary>
		/// <value>
		/// The total all series highlighting progress.
		/// </value>
		public double TotalAllSeriesHighlightingProgress { get; internal set; }

		/// <summary>
		/// Gets the total all series high water mark.
		/// </summary>
		/// <value>
		/// The total all series high water mark.
		/// </value>
		public double TotalAllSeriesHighWaterMark { get; internal set; }

		/// <summary>
		/// Gets the total all series focus high water mark.
		/// </summary>
		/// <value>
		/// The total all series focus high water mark.
		/// </value>
		public double TotalAllSeriesFocusHighWaterMark { get; internal set; }

		/// <summary>
		/// Gets the total all series selection high water mark.
		/// </summary>
		/// <value>
		/// The total all series selection high water mark.
		/// </value>
		public double TotalAllSeriesSelectionHighWaterMark { get; internal set; }

		/// <summary>
		/// Gets the total all series selection highlighting progress.
		/// </summary>
		/// <value>
		/// The total all series selection highlighting progress.
		/// </value>
		public double TotalAllSeriesSelectionHighlightingProgress { get; internal set; }

		/// <summary>
		/// Gets the total all series focus highlighting progress.
		/// </summary>
		/// <value>
		/// The total all series focus highlighting progress.
		/// </value>
		public double TotalAllSeriesFocusHighlightingProgress { get; internal set; }

		/// <summary>
		/// Gets or sets a value indicating whether highlighting is handled.
		/// </summary>
		/// <value>
		/// <c>true</c> if highlighting was handled; otherwise, <c>false</c>.
		/// </value>
		public bool HighlightingHandled { get; set; }

		/// <summary>
		/// Specifies whether these arguments have a date range.
		/// </summary>
		/// <remarks>
		/// This is true if the index axis is a date axis.
		/// </remarks>
		public bool HasDateRange {get; internal set;}

		/// <summary>
		/// Gets or sets a value indicating whether the shape represents a negative number.
		/// </summary>
		public bool IsNegativeShape { get; internal set; }

		/// <summary>
		/// Gets a value indicating whether the shape is being rendered as a thumbnail in the Gallery or in an <see cref="XamDataChart"/> legend.
		/// </summary>
        [XamSuppressWidgetMember]
		[UwpSuppressWidgetMember]
		public bool IsThumbnail { get; internal set; }
	}
}
