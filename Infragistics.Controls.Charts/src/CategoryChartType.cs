using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the chart type for a <see cref="CategoryYAxis"/>.
	/// </summary>
	/// <remarks>
	/// <para class="body">By default, the CategoryYAxis will use the <see cref="CategoryChartType.Auto"/> <see cref="CategoryYAxis.ChartType"/>.
	/// This will cause the axis to emulate the chart type of the first Series that uses the axis. If the first series is a <see cref="LineSeries"/> then the CategoryChart
	/// type of the axis will be "Line" and so on for other types of <see cref="CategorySeries"/>.
	/// </para>
	/// <para class="body">
	/// The <see cref="CategoryChartType.Area"/> and <see cref="CategoryChartType.Line"/> types are identical except that Area types will repeat the final marker's value by one
	/// <see cref="CategoryXAxis.Interval"/> unit and will use a stepwise series between the final marker value and the shoulder passing through a phantome marker. Visually the
	/// "Area" type chart will render as if the final <see cref="Marker"/> of the series is repeated to the right of the next item along the horizontal axis.
	/// </para>
	/// </remarks>
	/// <seealso cref="CategoryYAxis.ChartType"/>
	/// <seealso cref="CategoryChartType.Auto"/>
	/// <seealso cref="CategoryChartType.Line"/>
	/// <seealso cref="CategoryChartType.Area"/>
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum CategoryChartType
	{
		/// <summary>
		/// The chart is displayed as a line.
		/// </summary>
		/// <remarks>
		/// <para class="body">This chart type is identical to <see cref="CategoryChartType.Area"/> except that do not render an extension of the next marker or a step series through a phantom marker.</para>
		/// </remarks>
		/// <seealso cref="CategoryYAxis.ChartType"/>
		Line,

		/// <summary>
		/// The chart is displayed as an area.
		/// </summary>
		/// <remarks>
		/// <para class="body">This chart type is identical to <see cref="CategoryChartType.Line"/> except that it will render an extension of the final marker value and use a step series to the shoulder of the next marker.</para>
		/// </remarks>
		/// <seealso cref="CategoryYAxis.ChartType"/>
		Area,

		/// <summary>
		/// The chart is displayed as columns.
		/// </summary>
		/// <seealso cref="CategoryYAxis.ChartType"/>
		Column,

		/// <summary>
		/// The chart is displayed as points.
		/// </summary>
		/// <seealso cref="CategoryYAxis.ChartType"/>
		Point,

		/// <summary>
		/// The chart is displayed as a step line.
		/// </summary>
		/// <seealso cref="CategoryYAxis.ChartType"/>
		StepLine,

		/// <summary>
		/// The chart is displayed as a step area.
		/// </summary>
		/// <seealso cref="CategoryYAxis.ChartType"/>
		StepArea,

		/// <summary>
		///The chart is displayed as a spline.
		/// </summary>
		/// <seealso cref="CategoryYAxis.ChartType"/>
		Spline,

		/// <summary>
		/// The chart is displayed as a spline area.
		/// </summary>
		/// <seealso cref="CategoryYAxis.ChartType"/>
		SplineArea,

		/// <summary>
		/// The chart is displayed as a waterfall chart.
		/// </summary>
		/// <seealso cref="CategoryYAxis.ChartType"/>
		Waterfall,

        /// <summary>
        /// The chart will use the chart type of the first visible series.
        /// </summary>
        /// <remarks>
        /// <para class="body">This value means that an axis will emulate the chart type of the first <see cref="Series"/> that uses the <see cref="CategoryYAxis"/>.</para>
        /// </remarks>
		Auto,
	}
}
