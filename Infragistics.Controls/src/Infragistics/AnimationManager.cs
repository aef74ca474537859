/*
 * Runs time-based animations, each under a string key, by calling caller-supplied tick callbacks
 * with an eased progress fraction. AddAnimation records an AnimationState, replaces any running
 * animation with the same key, and starts ticking through the platform tick provider. Each Tick
 * computes elapsed milliseconds per state, limits callbacks to one per 16 ms of progress, and
 * removes states that reach their duration. One provider registration is held while any animation
 * exists and is released once none remain. Frames are requested explicitly: once per add, and once
 * per Tick while animations continue.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Infragistics
{
    /// <summary>
    /// Manages a list of Animation States and calls back to their tick functions on a UI thread tick.
    /// </summary>
    public class AnimationManager
    {
        /// <summary>
        /// Constructor for AnimationManager
        /// </summary>
        /// <param name="tickProvider">This class is used for hooking to UI thread ticking and is platform specific.</param>
        public AnimationManager(ITickProvider tickProvider)
        {
            // The provider is the only link to the UI frame loop. It hands out the tick ID on
            // setup, delivers frames after RequestFrame, and is released on teardown.
            this._tickProvider = tickProvider;
        }
        /// <summary>
        /// For deciding which time provider to use; for unit testing.
        /// </summary>
        private System.DateTime GetStartTime()
        {
            // Start times use the local wall clock, and Tick measures elapsed time with the same
            // clock, so both sides of the subtraction come from one source.
            return System.DateTime.Now;
        }

        /// <summary>
        /// Adds an animation with specific easing function and start and end values.
        /// </summary>
        public void AddAnimation(string animationKey, object target, int duration, 
            Action<double, AnimationState> tickAnimation, Func<double, double> easingFunction, double from, double to)
        {
            AnimationState state = new AnimationState();
            state.Key = animationKey;
            // FromValue and ToValue are only stored for the tick callback to read. The manager
            // never interpolates between them and passes only the eased fraction.
            state.FromValue = from;
            state.ToValue = to;

            state.Target = target;
            state.Duration = duration;
            // Elapsed time counts from this call, not from the first frame, so a slow first frame
            // shows the animation already partway through.
            state.StartTime = this.GetStartTime();
            state.Tick = tickAnimation;
            state.Easing = easingFunction;
            
            this.AddAnimation(state);

        }

        /// <summary>
        /// Adds an animation with specific easing function
        /// </summary>
        public void AddAnimation(string animationKey, object target, int duration,
     Action<double, AnimationState> tickAnimation, Func<double, double> easingFunction)
        { 
            // create a new state record
            AnimationState state = new AnimationState();
            // This overload leaves FromValue and ToValue at 0, for callbacks that work out their
            // own values from the fraction.
            state.Key = animationKey;
            state.Target = target;
            state.Duration = duration;
            state.StartTime = this.GetStartTime();
            state.Tick = tickAnimation;
            state.Easing = easingFunction;

            this.AddAnimation(state);

        }

        /// <summary>
        /// Adds an animation; includes checking if an animation for the target is currently in progress.
        /// </summary>
        private void AddAnimation(AnimationState state)
        {
            // A second animation under the same key replaces the first. The old one is dropped
            // without a final callback, so the target keeps whatever the last tick set and the new
            // one starts from there. Without this step Dictionary.Add would throw on the duplicate
            // key; a null key throws from ContainsKey.
            if (this._currentAnimations.ContainsKey(state.Key))
            {
                // call a cancel if there is already an animation for this
                this.CancelAnimation(state.Key, CancelBehavior.KeepCurrent);
            }

            // add this animation state
            this._currentAnimations.Add(state.Key, state);

            // check to see if we need to enable ticking
            this.CheckTicking();
            // CheckTicking runs first so that, for the first animation, SetupTicking has stored a
            // valid _tickID before a frame is requested with it. A frame is requested on every
            // add, even when ticking was already on.
            this._tickProvider.RequestFrame(this._tickID);
        }

        public void CancelAnimation(string animationKey, CancelBehavior cancelBehavior)
        {
            // check to see that we are currently animating the given key
            if (!this._currentAnimations.ContainsKey(animationKey))
            {
                // Cancelling a key that is not running does nothing and calls no callback.
                return;
            }

            // retrieve the state for the animation to stop
            AnimationState state = this._currentAnimations[animationKey];

            // if we are to move to the beginning of the animation
            if (cancelBehavior == CancelBehavior.ToBeginning)
            {
                // Both cancel moves pass the fraction through the easing function, so the callback
                // receives Easing(0) or Easing(1) rather than raw 0 or 1. IsCompleting keeps
                // whatever value the last Tick gave it.
                state.Tick(state.Easing(0), state);
            }

            // if we are to move to the end of the animation
            if (cancelBehavior == CancelBehavior.ToEnd)
            {
                state.Tick(state.Easing(1), state);
            }

            // remove the animation
            this._currentAnimations.Remove(animationKey);

            // see if we need to change our ticking state
            this.CheckTicking();
        }

        /// <summary>
        /// Determines if we need to tick or not based on how many current animations are happening.
        /// </summary>
        private void CheckTicking()
        {
            // Ticking follows whether any animation exists. An empty dictionary releases the
            // provider registration; any other count ensures a registration exists.
            if (this._currentAnimations.Count == 0)
            {
                this.TeardownTicking();
            }
            else
            {
                this.SetupTicking();
            }
        }

        /// <summary>
        /// Transitions to animation ticking.
        /// </summary>
        private void SetupTicking()
        {
            // check to see if we are already ticking
            if (this._isTicking)
            {
                // Returning here while already ticking keeps a single registration and the
                // existing _tickID.
                return;
            }

            // Transition to ticking
            this._isTicking = true;
            // The ID returned here is what later frame requests and the teardown call pass back to
            // the provider.
            this._tickID = this._tickProvider.SetupTicking(this.Tick);
        }

        /// <summary>
        /// Transitions to non-animation ticking.
        /// </summary>
        private void TeardownTicking()
        {
            // check to see if we are already in non-ticking
            if (this._isTicking)
            {
        	    this._tickProvider.TeardownTicking(_tickID);
                // -1 marks that no registration is held; _isTicking is cleared below either way.
                this._tickID = -1;
            }

            // transition to not ticking
            this._isTicking = false;
        }

        /// <summary>
        /// A single tick for the animation thread.
        /// </summary>
        [System.Runtime.CompilerServices.WeakAttribute]
        private void Tick()
        {

            // check each state
            DateTime now = System.DateTime.Now;
            // Finished keys are collected and removed after the loop, because removing from the
            // dictionary while enumerating its Values makes the enumerator throw. For the same
            // reason, a tick callback must not add or cancel animations on this manager while the
            // loop runs.
            List<string> animationsToRemove = new List<string>();
            foreach (AnimationState state in this._currentAnimations.Values)
            {
                bool stop = false;

                // find out the number of milliseconds past the start time in this animation
                int millisecondsPast = (int)(now - state.StartTime).TotalMilliseconds;

                // Progress is clamped at the duration. With Duration 300 and 320 ms elapsed,
                // millisecondsPast becomes 300 and the state is marked to stop.
                if (millisecondsPast >= state.Duration)
                {
                    // clamp to the duration (we reached the end)
                    millisecondsPast = state.Duration;

                    // remove after
                    stop = true;
                }

                // Callbacks are limited to one per 16 ms of animation progress, measured from
                // LastRender, which starts at 0. With LastRender 32, a frame at 40 ms is skipped
                // and one at 48 ms fires. The final frame always fires because the clamped value
                // equals Duration.
                if (millisecondsPast - state.LastRender >= 16 || millisecondsPast == state.Duration)
                {
                    state.LastRender = millisecondsPast;
                    
                    // determine if we are the last tick for the animation
                    state.IsCompleting = stop;

                    // Raw progress is a fraction of the duration before easing. For example, 150
                    // ms into a 300 ms animation gives 0.5, which the easing function then maps to
                    // the value the callback receives.
                    double fractionTrue = (double)millisecondsPast / (double)state.Duration;
                    fractionTrue = state.Easing(fractionTrue);

                    // call the tick function
                    state.Tick(fractionTrue, state);

                    // A state is removed only after its final callback has run with IsCompleting
                    // set.
                    if (stop)
                    {
                        animationsToRemove.Add(state.Key);
                    }
                }
                
            }

            // After calling the tick function for each animation, loop through the list of 
            // animation states to remove (if any), and remove those animations
            foreach (string key in animationsToRemove)
            {
                this._currentAnimations.Remove(key);
            }

            // based on the new count, we need to determine if we are going to continue ticking
            this.CheckTicking();

            if (this._isTicking)
            {
                // Each Tick requests the next frame only while animations remain, so the frame
                // loop stops by itself once the last one finishes.
                this._tickProvider.RequestFrame(this._tickID);
            }
        }

        /// <summary>
        /// Clear out the animation manager of all states and remvoe any ticking.
        /// </summary>
        public void Clear()
        {
            // Clearing drops every state without calling any tick callback, so targets stay
            // wherever their last tick put them. The provider registration is then released.
            this._currentAnimations.Clear();
            this.TeardownTicking();
        }

        private ITickProvider _tickProvider;

        private bool _isTicking;
        /// <summary>
        /// Keyed by animation key, so at most one animation per key runs at a time.
        /// </summary>
        private Dictionary<string, AnimationState> _currentAnimations = new Dictionary<string, AnimationState>();
        /// <summary>
        /// Holds -1 whenever no tick registration is held.
        /// </summary>
        private int _tickID = -1;
    }

    /// <summary>
    /// For use by the animation manager to indicate how the cancel operation should impact the animation.
    /// </summary>
    public enum CancelBehavior
    {
        /// <summary>
        /// Cancel the animation keeping it in its current state.
        /// </summary>
        KeepCurrent,

        /// <summary>
        /// Move the animation to the beginning before the cancel.
        /// </summary>
        ToBeginning,

        /// <summary>
        /// Move the animation to the end before the cancel.
        /// </summary>
        ToEnd
    }

    /// <summary>
    /// Internal data model that represents a single animation state for the controller.
    /// </summary>
    public class AnimationState
    {
        /// <summary>
        /// The destination value we are animating toward.
        /// </summary>
        public double ToValue { get; set; }

        /// <summary>
        /// The starting value we are animating from.
        /// </summary>
        public double FromValue { get; set; }

        /// <summary>
        /// The animation target, e.g. the chart being animated.
        /// </summary>
        public object Target { get; set; }

        /// <summary>
        /// Duration of the animation in milliseconds.
        /// </summary>
        public int Duration { get; set; }

        /// <summary>
        /// The time at which the animation started.
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// The callback function that is called for each tick of the animation.
        /// </summary>
        public Action<double, AnimationState> Tick { get; set; }

        /// <summary>
        /// The easing function for the animation.
        /// </summary>
        public Func<double, double> Easing { get; set; }

        /// <summary>
        /// The animation key, always associated with a specific target.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Keeps track of the animation progress in milliseconds for the last render to throttle rendering for larger charts.
        /// </summary>
        public int LastRender { get; set; }

        /// <summary>
        /// Whether or not this is the last tick callback in the animation's lifetime.
        /// </summary>
        public bool IsCompleting { get; set; }
    }
}
