/*
 * Animates a double from _from to _to over _intervalMilliseconds, driven by WPF's per-frame
 * CompositionTarget.Rendering event. Start resets a Stopwatch, subscribes to Rendering and emits
 * the starting value at once. On each frame Update turns elapsed time into a fraction clamped to
 * 1, optionally eases it, and writes the interpolated value to TransitionProgress, which raises
 * PropertyChanged. Frames less than 10 ms after the last processed one are skipped unless Flush
 * forces an update. When the fraction reaches 1 the animator stops itself and unsubscribes.
 */
using System;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.Diagnostics;

namespace Infragistics
{
    //* **************************************************************************
    /// <summary>
    /// A class that is used to animate a double value over time.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// An instance of an animator can call Start to initiate the animation. If a
    /// TransitionProgress handler is added, then after each logical transition tick
    /// the handler will be invoked and the new value of TransitionProgress is available
    /// for callers.
    /// </para>
    /// </remarks>
    //* **************************************************************************
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DoubleAnimator
    {
        #region Members

        // Value between 0 and 1 that indicates progress of the animation.
        private double _transitionProgress;

        // Interval to wait between each animation 'tick' or frame of motion. This
        // represents the smoothness if you will. In milliseconds.
        private int _intervalMilliseconds;

        // Easing function from 0-1 to specify how the animation accelerates and
        // decelerates.
        private EasingFunctionBase _easingFunction;

        // Values in absolute terms to animate from and to. Calling tick will pass back
        // an updated value somewhere in between.
        private double _from;
        private double _to;

        // Active flag.
        private bool _active;

        // Timing members.
        private TimeSpan _lastElapsed;
        /// <summary>
        /// Fraction of the interval that has elapsed, from 0 up to 1.
        /// </summary>
        private double _currentTime;
        /// <summary>
        /// Minimum gap between processed frames; Flush ignores it.
        /// </summary>
        private int _throttleMilliseconds = 10;
        private Stopwatch _watch = new Stopwatch();

        #endregion // Members

        #region Properties

        #region NeedsFlush

        /// <summary>
        /// True only when TransitionProgress is exactly 0. After Start that holds when _from is 0,
        /// because Start's first Tick writes _from.
        /// </summary>
        public bool NeedsFlush
        {
            get
            {
                return this.TransitionProgress == 0 ? true : false;
            }
        }

        #endregion

        #region TransitionProgress

        /// <summary>
        /// Obtains the progress of the tick, which is a value between 0 and 1.
        /// </summary>
        /// <remarks>
        /// If a callback is registered for the PropertyChanged handler, the value of
        /// TransitionProgress will be updated for each subsequent callback. Thereby the
        /// callback handler can use this property to linearly transition a value with the
        /// passage of time.
        /// </remarks>
        /// 
        public double TransitionProgress
        {
            get
            {
                return _transitionProgress;
            }

            set
            {
                // Stored before notifying, so handlers that read the property see the new value.
                // Despite the summary, the value lies between _from and _to, not necessarily
                // between 0 and 1.
                _transitionProgress = value;

                // Notify observers that this value has changed.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("TransitionProgress"));
                }
            }
        }

        #endregion // TransitionProgress

        #region IntervalMilliseconds

        /// <summary>
        /// Obtains or sets the interval, in milliseconds, between each tick. The minimum resolvable
        /// interval is governed by the containing dispatcher's resolution.
        /// </summary>
        public int IntervalMilliseconds
        {
            get
            {
                return _intervalMilliseconds;
            }

            set
            {
                _intervalMilliseconds = value;
            }
        }


        #endregion // IntervalMilliseconds 

        #region EasingFunction

        public EasingFunctionBase EasingFunction
        {
            get
            {
                return _easingFunction;
            }

            set
            {
                _easingFunction = value;
            }
        }

        #endregion // EasingFunction

        #endregion // Properties 

        #region Event Handling

        /// <summary>
        /// Subscribers for the PropertyChanged event are updated each time the TransitionProgress
        /// value has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion //Event Handling;

        #region Constructor

        /// <summary>
        /// Animates 0 to 1 with an interval of 0. Any positive elapsed time divided by 0 is
        /// infinity, which the &gt;= 1 check clamps, so the first processed frame finishes the
        /// animation.
        /// </summary>
        internal DoubleAnimator()
        {
            this._from = 0;
            this._to = 1;
            this._intervalMilliseconds = 0;
        }

        public DoubleAnimator(double from, double to, int intervalMilliseconds)
        {
            this._from = from;
            this._to = to;
            this._intervalMilliseconds = intervalMilliseconds;
        }

        #endregion // Constructor

        #region Methods

        #region Private Methods

        /// <summary>
        /// Fires once per rendered frame while subscribed, as an unforced update that is subject to
        /// the throttle.
        /// </summary>
        void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            this.Update(false);
        }

        /// <summary>
        /// Forces an immediate update that bypasses the throttle. It does nothing when the animator
        /// is inactive.
        /// </summary>
        public void Flush()
        {
            this.Update(true);
        }

        internal void Update(bool flush)
        {
            if (_active)
            {
                TimeSpan elapsed = _watch.Elapsed;

                // Throttle example: if the last processed frame was at 100 ms, a frame at 105 ms
                // is skipped and a frame at 112 ms is processed.
                if (!flush && (elapsed.TotalMilliseconds - _lastElapsed.TotalMilliseconds < _throttleMilliseconds))
                {
                    return;
                }
                else
                {
                    _lastElapsed = elapsed;

                    // Example: with an interval of 500 ms and 250 ms elapsed, the fraction is 0.5.
                    _currentTime = (double)elapsed.TotalMilliseconds / (double)_intervalMilliseconds;

                    // Stop runs before the final Tick. Handlers receiving the last value therefore
                    // already see AnimationActive as false, and elapsed was captured before the
                    // watch reset.
                    if (_currentTime >= 1)
                    {
                        _currentTime = 1;

                        //// Detatch the composition event handler.
                        this.Stop();
                    }

                    this.Tick();
                }
            }
        }

        /// <summary>
        /// Returns 0 whenever no animation is running, because Stop resets the watch.
        /// </summary>
        public double GetElapsedMilliseconds()
        {
            if (!this._active || this._watch == null)
                return 0;

            return this._watch.Elapsed.TotalMilliseconds;
        }

        /// <summary>
        /// Linear example: from 10 to 30 at fraction 0.5 gives 20. With easing, the fraction is
        /// first mapped through EasingFunction.Ease and the result may leave the 10–30 range.
        /// </summary>
        private void Tick()
        {
            if (this.EasingFunction == null)
            {
                this.TransitionProgress = _from + ((_to - _from) * _currentTime);
            }
            else
            {
                this.TransitionProgress = _from + ((_to - _from) * this.EasingFunction.Ease(_currentTime));
            }
        }

        #endregion // Private Methods

        #region Public Methods

        public void Start()
        {
            // A restart while running resets the watch but keeps the existing Rendering
            // subscription.
            bool wasAlreadyActive = this._active;

            if (this._active)
            {
                this._active = false;
                this._watch.Reset();
            }

            // Zeroed so the throttle measures from the new start.
            this._lastElapsed = TimeSpan.FromSeconds(0);

            this._active = true;
            this._watch.Start();
            // The Tick at the end of Start uses this 0 to publish _from immediately.
            this._currentTime = 0;

            if (!wasAlreadyActive)
            {
                // Subscribes only on a fresh start; subscribing again on a restart would run
                // Update twice per frame.
                CompositionTarget.Rendering += this.CompositionTarget_Rendering;
            }

            //update - call immediate tick at starrt 
            this.Tick();
        }

        /// <summary>
        /// Has no effect when inactive. TransitionProgress keeps its last value.
        /// </summary>
        public void Stop()
        {
            if (this._active)
            {
                this._active = false;
                this._watch.Reset();
                CompositionTarget.Rendering -= this.CompositionTarget_Rendering;
            }
        }

        public virtual bool AnimationActive()
        {
            return this._active;
        }
        #endregion //Public Methods

        #endregion // Methods
    }

}
