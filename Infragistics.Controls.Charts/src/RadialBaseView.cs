/*
 * Base view for radial series that keeps its markers in a pool and applies marker-wide actions to
 * every pooled marker.
 */
using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    internal abstract class RadialBaseView : MarkerSeriesView
    {
        protected internal RadialBase RadialModel { get; protected set; }

        protected internal RadialBucketCalculator BucketCalculator { get; protected set; }

        public RadialBaseView(RadialBase model)
            : base(model)
        {
            this.RadialModel = model;
            this.Markers = new Pool<Marker>();
            // The pool is created before InitMarkers so there is a pool to set up, and
            // DoToAllMarkers later uses the same pool.
            this.InitMarkers(this.Markers);
        }

        internal Pool<Marker> Markers { get; set; }
        
        /// <summary>
        /// Performs the supplied action on all markers in this view.
        /// </summary>
        /// <param name="action">The action to perform.</param>
        protected internal override void DoToAllMarkers(Action<Marker> action)
        {
            this.Markers.DoToAll(action);
        }
    }
}
