using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the CalloutStyleUpdating event.
	/// </summary>
	[DesignerHide]
#if !WF
	[LikeWidget(LikeWidgetParam.Xam)]
	[LikeWidget(LikeWidgetParam.Uwp)]
#else
	[LikeWidget( LikeWidgetParam.Wf )]
#endif	
	public class CalloutStyleUpdatingEventArgs
	{
		/// <summary>
		/// Gets the XValue of the currently updating callout.
		/// </summary>
		public object XValue
		{
			get;
			internal set;
		}

		/// <summary>
		/// Gets the YValue of the currently updating callout.
		/// </summary>
		public object YValue
		{
			get;
			internal set;
		}

		/// <summary>
		/// Gets the item associated with the currently updating callout.
		/// </summary>
		public object Item
		{
			get;
			internal set;
		}

		/// <summary>
		/// Gets the series associated with the currently updating callout.
		/// </summary>
		public Series Series
		{
			get;
			set;
		}

		/// <summary>
		/// Gets and sets the background of the currently updating callout.
		/// </summary>
		public Brush Background
		{
			get;
			set;
		}

		/// <summary>
		/// Gets and sets the textColor of the currently updating callout.
		/// </summary>
		public Brush Foreground
		{
			get;
			set;
		}

		/// <summary>
		/// Gets and sets the outline of the currently updating callout.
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
