/*
 * Converts between geographic degrees and tile pixel positions with spherical Mercator. Latitudes
 * are clamped to about ±85.05°, projected as 0.5·ln((1+sin)/(1−sin)), and placed linearly from the
 * projected maximum at the top to the minimum at the bottom. Longitudes map linearly across 360°.
 * The window is a rectangle in world fractions (0..1) and the viewport is a pixel rectangle. Scale
 * methods go from degrees to pixels, Unscale methods go back, and the list versions convert a
 * batch in place.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls
{
    /// <summary>
    /// Plain holder for four edge values.
    /// </summary>
    internal class ScalerVisibleBounds
    {
        public ScalerVisibleBounds(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Top { get; set; }

        public double Bottom { get; set; }

        public double Right { get; set; }

        public double Left { get; set; }
    }

    internal class HeatTileScaler
    {
        
        /// <summary>
        /// At this latitude the projected value is about π, which makes the projected world square.
        /// </summary>
        private const double MinimumLatitude = -85.05112878;
        private const double MaximumLatitude = 85.05112878;
        private const double MinimumLongitude = -180;
        private const double MaximumLongitude = 180;
        
		private const double DegreeAsRadian = (Math.PI / 180.0);
        private double _latitudeSpan;
        private double _longitudeSpan;
        private double _projectedMaximum;
        private double _projectedRange;






        #region Constructors
        
        public HeatTileScaler()
        {

            // The latitude span is twice the clamp limit, and the longitude span covers the full
            // 360°.
            this._latitudeSpan = 170.10225756;
            this._longitudeSpan = 360;
            // The projected maximum is about π and the range about 2π.
            this._projectedMaximum = GetProjectedValue(HeatTileScaler.MaximumLatitude);
            this._projectedRange = GetProjectedValue(HeatTileScaler.MaximumLatitude) - GetProjectedValue(HeatTileScaler.MinimumLatitude);
        }


        #endregion Constructors


        #region Private Methods


        /// <summary>
        /// For example, 0° gives 0 and 85.05112878° gives about π.
        /// </summary>
        private double GetProjectedValue(double value)
        {
            var sin = Math.Sin((value * HeatTileScaler.DegreeAsRadian));
            return 0.5 * Math.Log((1 + sin) / (1 - sin));
        }

        /// <summary>
        /// Expresses the viewport in window-relative units, then offsets it by the window's edges.
        /// </summary>
        private static ScalerVisibleBounds GetVisibleBounds(Rect window, Rect viewport)
        {
            var windowAsTileLayout = new Rect(viewport.Left / window.Width,
                viewport.Top / window.Height,
                viewport.Width / window.Width,
                viewport.Height / window.Height);

            var left = windowAsTileLayout.Left + (windowAsTileLayout.Width * window.Left);
            var right = windowAsTileLayout.Left + (windowAsTileLayout.Width * window.Right);
            var top = windowAsTileLayout.Top + (windowAsTileLayout.Height * window.Top);
            var bottom = windowAsTileLayout.Top + (windowAsTileLayout.Height * window.Bottom);

            return new ScalerVisibleBounds(left, top, right, bottom);
        }

        /// <summary>
        /// Inverse of the projection, asin((e^2v − 1)/(e^2v + 1)) in degrees; for example, π gives
        /// about 85.05°.
        /// </summary>
        public static double GetUnprojectedValue(double value)
        {
            value = Math.Exp(2 * value);

            return Math.Asin((value - 1) / (value + 1)) / HeatTileScaler.DegreeAsRadian;
        }

		#endregion Private Methods
		#region Public Methods

		// these are already scaled tile layout positions, they need to go into window first

		public double UnscaleLatitude(double value, Rect window, Rect viewport)
		{
			// Turns a pixel row into a distance down the projected world, then into degrees. With
			// window (0,0,1,1) and a viewport of height 256 at top 0, row 0 gives about 85.05° and
			// row 128 gives π − 128 / (256/2π) = 0, that is 0°.
			var candidate = ((value - viewport.Top) * window.Width) +
				   (window.Top * viewport.Height);

			// change domain
			candidate = _projectedMaximum - (candidate / (viewport.Height / _projectedRange));

			return GetUnprojectedValue(candidate);
		}

		public double ScaleLatitude(double value, Rect window, Rect viewport)
		{
			// Inverse of UnscaleLatitude; the vertical zoom is divided by window.Width.
			return (viewport.Top + GetScaledValue(value, viewport.Height) - (window.Top * viewport.Height)) / window.Width;
		}

        private double GetScaledValue(double unscaledValue, double viewportHeight)
        {
            // Clamps to the projectable range, so the poles map to the top and bottom edges
            // instead of to infinity.
            unscaledValue = unscaledValue > HeatTileScaler.MinimumLatitude ? unscaledValue < HeatTileScaler.MaximumLatitude ? unscaledValue : HeatTileScaler.MaximumLatitude : HeatTileScaler.MinimumLatitude;
            var projectedCandidate = GetProjectedValue(unscaledValue);
            // For example, latitude 0 with height 256 gives π × 256 / 2π = 128.
            return (this._projectedMaximum - projectedCandidate) * viewportHeight / this._projectedRange;
        }



        public double UnscaleLongitude(double value, Rect window, Rect viewport)
        {
			// Pixel to world fraction, then to degrees. With window (0,0,1,1) and viewport
			// (0,0,256,256), pixel 128 gives 0.5, which is −180 + 180 = 0°.
			var candidate = (window.Left + (window.Width * ((value - viewport.Left) / viewport.Width)));

			return MinimumLongitude + (candidate * _longitudeSpan);
        }

        public double ScaleLongitude(double value, Rect window, Rect viewport)
        {

			// For example, 90° gives (90 + 180) / 360 = 0.75, which is pixel 192 in that viewport.
			var candidate = ((value - HeatTileScaler.MinimumLongitude) / _longitudeSpan);

			return viewport.Left + (viewport.Width * (candidate - window.Left) / window.Width);
		}



        /// <summary>
        /// Pixel rows grow downward while latitude grows upward, so the bottom edge gives the
        /// minimum latitude.
        /// </summary>
        public double GetMinimumVisibleLatitude(Rect window, Rect viewport)
        {
            var visibleBounds = GetVisibleBounds(window, viewport);
            return this.UnscaleLatitude(viewport.Bottom, window, viewport);
        }


        public double GetMaximumVisibleLatitude(Rect window, Rect viewport)
        {
            var visibleBounds = GetVisibleBounds(window, viewport);
            return this.UnscaleLatitude(viewport.Top, window, viewport);
        }


        public double GetMinimumVisibleLongitude(Rect window, Rect viewport)
        {
            var visibleBounds = GetVisibleBounds(window, viewport);
            return this.UnscaleLongitude(viewport.Left, window, viewport);
        }

        public double GetMaximumVisibleLongitude(Rect window, Rect viewport)
        {
            var visibleBounds = GetVisibleBounds(window, viewport);
            return this.UnscaleLongitude(viewport.Right, window, viewport);
        }

		/// <summary>
		/// Same result as ScaleLatitude for each entry, with the projection inlined and the list
		/// overwritten in place.
		/// </summary>
		public void ScaleLatitudes(List<double> visibleLatitudes, Rect window, Rect viewport)
		{
			var viewportHeight = viewport.Height;
			var viewportTop = viewport.Top;

			for (var i = 0; i < visibleLatitudes.Count; i++)
			{
				var unscaledValue = visibleLatitudes[i];
				unscaledValue = unscaledValue > MinimumLatitude ? unscaledValue < MaximumLatitude ? unscaledValue : MaximumLatitude : MinimumLatitude;

				// inlined get projected value
				var sin = Math.Sin((unscaledValue * HeatTileScaler.DegreeAsRadian));
				var projectedCandidate = 0.5 * Math.Log((1d + sin) / (1d - sin));


				var cnd = (this._projectedMaximum - projectedCandidate) * viewportHeight / this._projectedRange;
				cnd = viewportTop + cnd;


				visibleLatitudes[i] = (cnd - ((window.Top * viewportHeight)))
									/ window.Width;

			}
		}

		/// <summary>
		/// Same result as ScaleLongitude for each entry, overwriting the list in place.
		/// </summary>
		public void ScaleLongitudes(List<double> visibleLongitudes, Rect window, Rect viewport)
		{
			var viewportLeft = viewport.Left;
			var viewportWidth = viewport.Width;

			var windowLeft = window.Left;
			var windowWidth = window.Width;

			for (var i = 0; i < visibleLongitudes.Count; i++)
			{
				var candidate = ((visibleLongitudes[i] - HeatTileScaler.MinimumLongitude) / _longitudeSpan);

				visibleLongitudes[i] =  viewportLeft + (viewportWidth * (candidate - windowLeft) / windowWidth);
			}
		}

        #endregion Public Methods
    }
}
