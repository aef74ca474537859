/*
 * Carries the zoom window, viewport pixels, inversion flag and optional effective viewport that
 * are passed into each scaler call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	///		Represents the parameters that are used in the IValueScaler.GetScaledValue and IValueScaler.GetUnscaledValue methods.
	/// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
	public class ScalerParams
	{
		public ScalerParams(Rect window, Rect viewport, bool inverted, Rect effectiveViewport)
		{
			this.WindowRect = window;
			this.ViewportRect = viewport;
			this.EffectiveViewportRect = effectiveViewport;
			this.IsInverted = inverted;
			// ReferenceValue starts as NaN in both constructors.
			this.ReferenceValue = Double.NaN;
		}

		/// <summary>
		/// Passing Rect.Empty as the effective viewport makes every scaler take its direct
		/// window-to-viewport path.
		/// </summary>
		public ScalerParams(Rect window, Rect viewport, bool inverted) : this(window, viewport, inverted, Rect.Empty)
		{
		}

        public Rect WindowRect { get; set; }

        public Rect ViewportRect { get; set; }

        public Rect EffectiveViewportRect { get; set; }

        public bool IsInverted { get; set; }

        public double ReferenceValue { get; set; }
	}
}
