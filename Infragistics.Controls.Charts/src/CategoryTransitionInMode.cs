using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the animation played in transitions of <see cref="CategorySeries"/>.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// You can specify a direction for the transition animation via enumerators catalog.
	/// </para>
	/// <para class="note"><b>Note:</b>
	/// Transition animation is available only for the Line and Column chart types and will not display
	/// properly when used in combination with other series types. Note that transition animations are played
	/// not only when chart is loaded, but also when view or parameters (such as chart type or data source)
	/// of the series (containing transition animation) has changed.
	/// </para>
	/// <para class="note">In case of FromZero series transition, Area chart type is not supported due to it's nature.</para>
	/// <para class="body">
	/// Use the <see cref="CategorySeries.TransitionInMode"/> property to set the 
	/// transition animation and <see cref="CategorySeries.TransitionInSpeed"/> 
	/// property to configure its duration. The default value of TransitionInMode is <b>Auto</b>, which means 
	/// transition animation will be selected depending on the <see cref="CategoryXAxis.Orientation"/>. If the
	/// axis' orientation is Vertical, the transition series will play FromBottom transition animation. If it's
	/// Horizontal, the transition series will play FromLeft transition animation. Transition animation settings
	/// are ignored if WaterfallSeries transition is enabled via the <see cref="WaterfallSeries.IsTransitionEnabled"/> property.
	/// </para>
	/// </remarks>
	[DontHide]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum CategoryTransitionInMode
	{	
		/// <summary>
		/// The plot data is in the position of visible series without any		
		/// animation, which is the default view of the chart.
		/// </summary>			
		Auto,		
		
		/// <summary>
		/// The plot data is plotted by animating each element of
		/// the data from the origin, along the X-axis to their final value
		/// positions in the chart.
		/// </summary>
		/// <remarks>
		/// <b>Platform Notes:</b> 
		/// <ul>
		/// <li>WPF</li>
		/// <li>Silverlight</li>
		/// <li>iOS</li>
		/// </ul>
		/// </remarks>
		FromZero,

		/// <summary>
		/// The plot data is plotted by animating each element of
		/// the data from the Left Side of the chart, along the X-axis to their final value
		/// positions in the chart.
		/// </summary>
        SweepFromLeft,
				
		/// <summary>
		/// The plot data is plotted by animating each element of
		/// the data from the Right Side of the chart, along the X-axis to their final value
		/// positions in the chart.
		/// </summary>
        SweepFromRight,

		/// <summary>
		/// The plot data is plotted by animating each element of
		/// the data from the Top of the chart, along the Y-axis to their final value
		/// positions in the chart.
		/// </summary>
        SweepFromTop,
		
		/// <summary>
		/// The plot data is plotted by animating each element of
		/// the data from the bottom of the chart, along the Y-axis to their final value
		/// positions in the chart.
		/// </summary>
        SweepFromBottom,

		/// <summary>
		/// The plot data is plotted by animating each element of
		/// the data from the Center of the chart, along the X or Y-axis, depending on the orientation
		/// of the chart settings.
		/// </summary>
		/// <remarks>
		/// The subject to orientation mentioned above means that the same value will produce one of
		/// Left/Right or Top/Bottom depending on the CategoryAxis.Orientation.
		/// </remarks>
        SweepFromCenter,

		/// <summary>
		/// The plot data is plotted, animating in reverse along the X-axis, retracting plotted points to the
		/// center of the chart. Only a single plot point will stay rendered, as the animation completes.
		/// </summary>
		AccordionFromLeft,

		/// <summary>
		/// The plot data is plotted, animating in reverse along the X-axis, retracting plotted points to the
		/// center of the chart. Only a single Marker will stay rendered, as the animation completes.
		/// </summary>
        AccordionFromRight,

		/// <summary>
		/// The plot data is plotted, animating in reverse along the Y-axis, retracting the data to the
		/// center of the chart. Only a single Marker will stay rendered, as the animation completes.
		/// </summary>
        AccordionFromTop,

		/// <summary>
		/// The plot data is plotted, animating in reverse along the Y-axis, retracting the data to the
		/// center of the chart. Only a single Marker will stay rendered, as the animation completes.
		/// </summary>
        AccordionFromBottom,

		/// <summary>
		/// The plot data is plotted, animating to expand on the Center of the chart.
		///  All series points expand from the center of the chart in both directions (bottom to top within the chart area,
		///  and back down to the bottom again). They are softly transparent at start and gradually fade in to become fully visible after the transition.
		/// </summary>
        Expand,

		/// <summary>
		/// The plot data is plotted by animating a sweep of each element of
		/// the data from the minimum (Y-axis), along the X-axis to their final selected value
		/// position in the chart.
		/// </summary>
        SweepFromCategoryAxisMinimum,
				
		/// <summary>		
		/// The plot data is plotted by animating a sweep of each element of
		/// the data from the maximum (Y-axis), along the X-axis to their final selected value
		/// position in the chart.
		/// </summary>
        SweepFromCategoryAxisMaximum,

		/// <summary>		
		/// The plot data is plotted by animating a sweep of each element of		
		/// the data from the minimum (X-axis), along the Y-axis to their final selected value
		/// position in the chart.
		/// </summary>
        SweepFromValueAxisMinimum,

		/// <summary>		
		/// The plot data is plotted by animating a sweep of each element of
		/// the data from the maximum (X-axis), along the Y-axis to their final selected value
		/// position in the chart.
		/// </summary>
        SweepFromValueAxisMaximum,

		/// <summary>
		///  The plot data is plotted, animating in reverse, from the minimum of the X-axis,  retracting the data to the
		/// X-axis.
		/// </summary>        
        AccordionFromCategoryAxisMinimum,

		/// <summary>
		/// The plot data is plotted, animating in reverse, from the maximum of the X-axis,  retracting the data to the
		/// X-axis.
		/// </summary>        
        AccordionFromCategoryAxisMaximum,

		/// <summary>
		///  The plot data is plotted, animating in reverse, from the minimum of the Y-axis, retracting the data to the
		/// Y-axis.
		/// </summary>        
        AccordionFromValueAxisMinimum,

		/// <summary>
		/// The plot data is plotted, animating in reverse, from the maximum of the Y-axis,  retracting the data to the
		/// Y-axis.
		/// </summary>        
        AccordionFromValueAxisMaximum,

		/// <summary>
		/// The plot data is plotted by animating each element of
		/// the data from the chart's parent element, along the X-axis to their final value
		/// positions in the chart.
		/// </summary>
		/// <remarks>
		/// <b>Platform Notes:</b> 
		/// <ul>
		/// <li>HTML (JavaScript)</li>
		/// </ul>
		/// </remarks>
        FromParent,
	}
}
