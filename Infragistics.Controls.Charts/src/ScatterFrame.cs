/*
 * Animation frame for scatter series that adds keyed line points to the base frame and blends them
 * between two end frames during a transition.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    internal class ScatterFrame : ScatterFrameBase<ScatterFrame>
    {
        public ScatterFrame()
        {
            this.LinePoints = new Dictionary<object, OwnedPoint>();
        }

        public Dictionary<object, OwnedPoint> LinePoints { get; internal set; }

        protected override void InterpolateOverride(float p, Frame minFrame, Frame maxFrame)
        {
            base.InterpolateOverride(p, minFrame, maxFrame);
            var min = minFrame as ScatterFrame;
            var max = maxFrame as ScatterFrame;
            // Line points are blended only when both end frames are scatter frames; otherwise only
            // the base interpolation applies.
            if (min != null && max != null)
            {
                OwnedPointDictInterpolator.Interpolate(this.LinePoints, p, min.LinePoints, max.LinePoints, min, max);
            }
        }
    }
}
