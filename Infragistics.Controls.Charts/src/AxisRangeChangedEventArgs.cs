using System;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Provides data for the AxisRangeChanged event.
	/// </summary>
	[DesignerHide]
#if !WF
    [LikeWidget(LikeWidgetParam.Xam)]
	[LikeWidget(LikeWidgetParam.Uwp)]
#else
	[LikeWidget( LikeWidgetParam.Wf )]
#endif	
	public class AxisRangeChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Returns an instance of AxisRangeChangedEventArgs.
		/// </summary>
		/// <param name="oldMinimumValue">Old minimum value of range.</param>
		/// <param name="minimumValue">New minimum value of range.</param>
		/// <param name="oldMaximumValue">Old maximum value of range.</param>
		/// <param name="maximumValue">New maximum value of range.</param>
		public AxisRangeChangedEventArgs( double oldMinimumValue,
			double minimumValue,
			double oldMaximumValue,
			double maximumValue )
		{
			this.OldMinimumValue = oldMinimumValue;
			this.MinimumValue = minimumValue;
			this.OldMaximumValue = oldMaximumValue;
			this.MaximumValue = maximumValue;

		}
		/// <summary>
		/// Returns an instance of AxisRangeChangedEventArgs.
		/// </summary>
		public AxisRangeChangedEventArgs() { }

		/// <summary>
		/// Gets old minimum value of range.
		/// </summary>
		public double OldMinimumValue
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets new minimum value of range.
		/// </summary>
		public double MinimumValue
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets old maximum value of range.
		/// </summary>
		public double OldMaximumValue
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets new maximum value of range.
		/// </summary>
		public double MaximumValue
		{
			get;
			private set;
		}
	}
}
