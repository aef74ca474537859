using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Event arguments for the CalloutRenderStyleUpdating event.
	/// </summary>
	[DesignerHide]
#if !WF
	[LikeWidget(LikeWidgetParam.Xam)]
	[LikeWidget(LikeWidgetParam.Uwp)]
#else
	[LikeWidget( LikeWidgetParam.Wf )]
#endif	
	public class CalloutRenderStyleUpdatingEventArgs
	{
		/// <summary>
		/// Returns or sets the x-value of the item the callout annotates.
		/// </summary>
		public object XValue
		{
			get;
			internal set;
		}

		/// <summary>
		/// Returns or sets the y-value of the item the callout annotates.
		/// </summary>
		public object YValue
		{
			get;
			internal set;
		}

		/// <summary>
		/// Returns or sets the x-value of the current label position.
		/// </summary>
		public double LabelPositionX
		{
			get;
			internal set;
		}

		/// <summary>
		/// Returns or sets the y-value of the current label position.
		/// </summary>
		public double LabelPositionY
		{
			get;
			internal set;
		}

		/// <summary>
		/// Returns or sets the x-value of the current target position.
		/// </summary>
		public double TargetPositionX
		{
			get;
			internal set;
		}

		/// <summary>
		/// Returns or sets the y-value of the current target position.
		/// </summary>
		public double TargetPositionY
		{
			get;
			internal set;
		}

		/// <summary>
		/// Returns or sets the actual position of the callout.
		/// </summary>
		public CalloutPlacementPositions ActualPosition
		{
			get;
			internal set;
		}

		/// <summary>
		/// Returns or sets the item the callout annotates.
		/// </summary>
		public object Item
		{
			get;
			internal set;
		}

		/// <summary>
		/// Returns or set the series for the item the callout annotates.
		/// </summary>
		public Series Series
		{
			get;
			internal set;
		}

		/// <summary>
		/// Returns or sets the background for the Callout.
		/// </summary>
		public Brush Background
		{
			get;
			set;
		}

		/// <summary>
		/// Returns or sets the textColor for the Callout.
		/// </summary>
		public Brush TextColor
		{
			get;
			set;
		}

		/// <summary>
		/// Returns or sets the outline for the Callout.
		/// </summary>
		public Brush Outline
		{
			get;
			set;
		}

		/// <summary>
		/// Returns or sets the brush used to draw the leader for the callout.
		/// <remarks>
		/// The leaders are only visible if their <see cref="StrokeThickness"/> is greater than zero.
		/// </remarks>
		/// </summary>
		public Brush LeaderBrush
		{
			get;
			set;
		}

		/// <summary>
		/// Returns or sets the thickness of the leader for the callout.
		/// </summary>
		public double StrokeThickness
		{
			get;
			set;
		}
	}
}
