/*
 * Holds the timing settings for a keyframe effect: start and end delays, duration, playback
 * direction, easing, fill mode, starting iteration and iteration count, all as plain settable
 * properties.
 */
using System;

namespace Infragistics
{
	internal class AnimationKeyFrameEffectTiming
	{
		/// <summary>
		/// Defaults give one forward, linear iteration with no delays and automatic fill; Duration
		/// is not assigned here and stays 0.
		/// </summary>
		public AnimationKeyFrameEffectTiming()
		{
			this.Delay = 0;
            this.Direction = KeyFrameEffectTimingDirection.Normal;
            this.Easing = KeyFrameEffectEasing.Linear;
            this.EndDelay = 0;
            this.Fill = KeyFrameAnimationFill.Auto;
            this.IterationStart = 0;
            this.Iterations = 1;
        }

		public double Delay { get; set; }
        public KeyFrameEffectTimingDirection Direction { get; set; }

        public double Duration { get; set; }

        public KeyFrameEffectEasing Easing { get; set; }
        public double EndDelay { get; set; }
        public KeyFrameAnimationFill Fill { get; set; }
        public double IterationStart { get; set; }
        public double Iterations { get; set; }

		public event Action OnFinished;
		public event Action OnCanceled;

	}

}
