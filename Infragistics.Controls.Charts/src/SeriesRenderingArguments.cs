/*
 * Carries the settings for one series redraw: the series itself, two rectangles, and flags for
 * animation and for skipping scale preparation. The constructor fills every property, and all of
 * them can still be changed afterwards.
 */
using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A plain holder with no behavior. Whatever reads these arguments decides what each flag and
    /// rectangle means.
    /// </summary>
    internal class SeriesRenderingArguments
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SeriesRenderingArguments"/> class.
        /// </summary>
        /// <param name="series">The series.</param>
        /// <param name="viewport">The viewport.</param>
        /// <param name="window">The window.</param>
        /// <param name="animate">if set to <c>true</c> [animate].</param>
        /// <param name="skipPrepare">if set to <c>true</c> [skip prepare].</param>
		public SeriesRenderingArguments(Series series, Rect viewport, Rect window, bool animate, bool skipPrepare)
		{
		    // TimeSpan is a value type, so this keeps the series' duration as it was at
		    // construction. Later changes on the series do not reach these arguments.
		    this.TransitionDuration = series.TransitionDuration;
            // Stored as a FrameworkElement, so code that needs Series members has to cast it back.
            this.Container = series;
		    // Kept exactly as passed in; no check is made that the rectangle is non-empty or
		    // finite.
		    this.Viewport = viewport;
		    this.Window = window;
		    // Nothing else in this object reads Animate or TransitionDuration; consumers must look
		    // at both themselves.
		    this.Animate = animate;
		    this.SkipPrepare = skipPrepare;
		}

		/// <summary>
		/// Gets or sets the plot area.
		/// </summary>
		/// <value>The viewport.</value>
		public Rect Viewport { get; set; }

		/// <summary>
		/// Gets or sets the window.
		/// </summary>
		/// <value>The window.</value>
		public Rect Window { get; set; }

		/// <summary>
		/// Gets or sets the transition duration.
		/// </summary>
		/// <value>The transition duration.</value>
		public TimeSpan TransitionDuration { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the series should animate.
		/// </summary>
		/// <value><c>true</c> if animate; otherwise, <c>false</c>.</value>
		public bool Animate { get; set; }

		/// <summary>
		/// Gets or sets the series to render.
		/// </summary>
		/// <value>The series.</value>
		public FrameworkElement Container { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether or not the Prepare method should be called on the scales.
		/// </summary>
		/// <value><c>true</c> if [skip prepare]; otherwise, <c>false</c>.</value>
		public bool SkipPrepare { get; set; }
    }
}
