/*
 * Defines a marker-only scatter series that creates its own view, keeps a typed reference to that
 * view, and holds three scatter frames for animation. Markers default to a fill opacity of 0.7.
 * When the fill mode is left at UseDefault, the marker fill matches the marker outline.
 */
using System.Windows;

namespace Infragistics.Controls.Charts
{
    #region ScatterSeries

    /// <summary>
    /// A Series that renders markers and optionally lines between the markers. Its horizontal axis is a <see cref="NumericXAxis"/>, and
    /// it must be used with a <see cref="NumericYAxis"/>.
    /// </summary>
    public sealed class ScatterSeries : ScatterBase
    {
        #region Constructors

        /// <summary>
        /// Creates an instance of <see cref="ScatterSeries"/> class.
        /// </summary>
        public ScatterSeries()
        {
            this.DefaultStyleKey = typeof(ScatterSeries);

            // All three frames are created here, before any view exists or anything is rendered.
            this.PreviousFrame = new ScatterFrame();
            this.TransitionFrame = new ScatterFrame();
            this.CurrentFrame = new ScatterFrame();
        }

        internal ScatterSeriesView ScatterSeriesView { get; set; }

        #endregion

        #region Overrides

        #region CreateCloneInstance

        /// <summary>
        /// Implementation of the clone call.
        /// </summary>
        protected override Series CreateCloneInstance()
        {
            // Returns a new series with default settings; this override copies no property values.
            return new ScatterSeries();
        }

        #endregion // CreateCloneInstance

        /// <inheritdoc />
        public override bool HasOnlyMarkers
        {
            get
            {
                // Always true, so this series always reports that it has markers only.
                return true;
            }
        }

        #region CreateView

        /// <summary>
        /// Creates <see cref="ScatterSeriesView"/>.
        /// </summary>
        /// <returns></returns>
        protected override SeriesView CreateView()
        {
            return new ScatterSeriesView(this);
        }

        #endregion // CreateView

        /// <summary>
        /// Returns the default opacity of the marker fill.
        /// </summary>
        protected override double ResolveDefaultMarkerFillOpacity()
        {
            return 0.7;
        }

        /// <summary>
        /// Retrieves the effective MarkerFillMode.
        /// </summary>
        protected internal override MarkerFillMode ResolveMarkerFillMode()
        {
            if (this.MarkerFillMode == Charts.MarkerFillMode.UseDefault)
            {
                // Only UseDefault is remapped; any mode chosen explicitly goes to the base
                // resolution unchanged.
                return MarkerFillMode.MatchMarkerOutline;
            }
            return base.ResolveMarkerFillMode();
        }

        #region OnViewCreated

        /// <summary>
        /// Called when the SeriesView is created.
        /// </summary>
        /// <param name="view">The series view</param>
        protected internal override void OnViewCreated(SeriesView view)
        {
            base.OnViewCreated(view);
            // The cast assumes the view came from CreateView; a view of any other type throws
            // InvalidCastException here.
            ScatterSeriesView = (ScatterSeriesView)view;
        }

        #endregion // OnViewCreated

        #endregion

    }

    #endregion
}
