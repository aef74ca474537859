using System;

namespace Infragistics
{
	/// <summary>
	/// Type representing information about a single highlighted interval.
	/// </summary>
	[System.Runtime.CompilerServices.JSDontObfuscate]
	[System.Runtime.CompilerServices.XamWidget]
	[System.Runtime.CompilerServices.UwpWidget]
	[System.Runtime.CompilerServices.HybridJavaWidget]
	[System.Runtime.CompilerServices.WFWidget]
	[System.Runtime.CompilerServices.WfWidgetDescription( true )]
	public class HighlightingInfo
	{
		/// <summary>
		/// Initializes a new instance of the Highlighting class.
		/// </summary>
		public HighlightingInfo()
		{
			this.State = HighlightingState.Out;
			this.Progress = 0.0;
			this.IsMarker = false;
		}

		internal long EndingStart
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the index in the source enumerator where the interval starts.
		/// </summary>
		public int StartIndex
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the index in the source enumerator where the interval ends.
		/// </summary>
		public int EndIndex
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the <see cref="HighlightingState"/> for this interval.
		/// </summary>
		public HighlightingState State
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the progress of the <see cref="AnimatedHighlightingInfo"/> with <see cref="AnimatedHighlightingInfo.State"/> set to either <see cref="HighlightingState.AnimatingIn"/> or <see cref="HighlightingState.AnimatingOut"/>.
		/// </summary>
		public double Progress
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a <see cref="System.Boolean"/> value indicating whether this interval describes marker-based highlighting.
		/// </summary>
		public bool IsMarker
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a <see cref="System.Boolean"/> value indicating whether this interval covers the whole range or not.
		/// </summary>
		public bool IsFullRange
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a <see cref="System.Boolean"/> value indicating whether this interval highlights the whole range or not.
		/// </summary>
		public bool IsExclusive
		{
			get;
			set;
		}

        [System.Runtime.CompilerServices.SwiftSuppressWidgetMember]
        [System.Runtime.CompilerServices.JAVASuppressWidgetMember]
		[System.Runtime.CompilerServices.Weak]
		public object Context
		{
			get;
			internal set;
		}
	}
}
