/*
 * Drives one keyframe effect by keeping either a hold time, which is a frozen current time, or a
 * start time from which current time is derived as (timeline time − start time) × playback rate.
 * Play, Pause, Reverse, Finish and rate changes adjust these clocks at once where they can. Play
 * and Pause then enqueue a callback on the timeline's execution context that re-anchors the clock
 * and resolves the Ready task. After each change, and on every Tick from the timeline,
 * UpdateFinishedState clamps time at the effect bounds and settles the Finished task, either at
 * once or through a queued notification.
 */
using Infragistics.Controls;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Infragistics
{
	internal class KeyFrameAnimationDirect : IKeyFrameAnimation
	{
		private AnimationKeyFrameEffect _effect;
		/// <summary>
		/// Hold and start times count only while their _has flags are set; if neither flag is set,
		/// CurrentTime computes from the NaN start and yields NaN.
		/// </summary>
		private double _holdTime = double.NaN;
		private double _previousCurrentTime = double.NaN;
		private bool _hasHoldTime = false;
		private bool _hasPreviousCurrentTime = false;
		/// <summary>
		/// Rate requested by Reverse or UpdatePlaybackRate; it becomes _playbackRate only through
		/// ApplyPendingPlaybackRate, but PlayState already sees it through EffectivePlaybackRate.
		/// </summary>
		private double _pendingPlaybackRate = double.NaN;
		private double _playbackRate = 1;
		private string _id;
		private bool _hasPendingPlaybackRate = false;
		private double _startTime = double.NaN;
		private bool _hasStartTime = false;
		private KeyFrameAnimationTimeline _timeline;
		/// <summary>
		/// Shared counter for automatic ids; the timeline keys its active animations by Id.
		/// </summary>
		private static long _nextId = 0;

		/// <summary>
		/// Each flag marks a callback queued on the execution context; clearing the flag makes that
		/// callback return without acting, which is how a queued task is cancelled.
		/// </summary>
		private bool _hasPendingPlayTask = false;
		private bool _hasPendingPauseTask = false;
		private bool _hasPendingFinishedNotification = false;

		/// <summary>
		/// Ready is replaced for each play or pause request and set to null once resolved; Finished
		/// is recreated whenever the animation leaves the finished state.
		/// </summary>
		private TaskCompletionSource<IKeyFrameAnimation> _currentReadyPromise;
		private TaskCompletionSource<IKeyFrameAnimation> _currentFinishedPromise;

		public event Action OnFinished;
		public event Action OnCanceled;

		public AnimationKeyFrameEffect Effect
		{
			get
			{
				return _effect;
			}

			set
			{
				_effect = value;
			}
		}

		public bool HasCurrentTime
		{
			get
			{
				if (_hasHoldTime)
				{
					return true;
				} else if (_hasStartTime)
				{
					return true;
				}

				return false;
			}
		}

		public double CurrentTime
		{
			// A hold time wins; otherwise time is derived from the start time, e.g. timeline 1500,
			// start 1000 and rate 2 give 1000.
			get
			{
				if (_hasHoldTime)
				{
					return _holdTime;
				} else
				{
					return (this.Timeline.CurrentTime - this.StartTime) * this.PlaybackRate;
				}
			}
			// Setting is a seek: the clock moves, then finished state is re-evaluated as a seek
			// with a queued notification.
			set
			{
				this.UpdateCurrentTime(value);
				this.UpdateFinishedState(true, false);
			}
		}

		/// <summary>
		/// Re-evaluates finished state after a seek or a clock update, clamps the hold time at the
		/// effect bounds, and settles or replaces the Finished task; syncNotify resolves it
		/// immediately instead of through a queued callback.
		/// </summary>
		private void UpdateFinishedState(bool didSeek, bool syncNotify)
		{
			double currentTime;
			bool hasCurrentTime = false;

			// Without a seek the hold flag is hidden briefly, so the time comes from the start
			// time, i.e. the unclamped running time.
			if (!didSeek)
			{
				bool holdTime = _hasHoldTime;
				_hasHoldTime = false;
				currentTime = this.CurrentTime;
				hasCurrentTime = this.HasCurrentTime;
				_hasHoldTime = holdTime;
			} else
			{
				currentTime = this.CurrentTime;
				hasCurrentTime = this.HasCurrentTime;
			}
			

			// Clamping is skipped while a play or pause task is pending, because those callbacks
			// rewrite the clock themselves.
			if (hasCurrentTime && _hasStartTime && !_hasPendingPauseTask && !_hasPendingPlayTask)
			{
				// Forward past the end: a seek keeps the sought time; otherwise time stops at the
				// end, or at the previous tick's time if that was already later.
				if (this.PlaybackRate > 0 && currentTime >= this.AssociatedEffectEnd)
				{
					if (didSeek)
					{
						_holdTime = currentTime;
						_hasHoldTime = true;
					}
					else if (_hasPreviousCurrentTime)
					{
						_holdTime = Math.Max(this._previousCurrentTime, this.AssociatedEffectEnd);
					}
					else
					{
						_holdTime = this.AssociatedEffectEnd;
					}
					_hasHoldTime = true;
				}
				else if (this.PlaybackRate < 0 && currentTime <= 0)
				{
					// Reverse past zero mirrors the forward case, with 0 as the bound.
					if (didSeek)
					{
						_holdTime = currentTime;
					}
					else if (_hasPreviousCurrentTime)
					{
						_holdTime = Math.Min(this._previousCurrentTime, 0);
					}
					else
					{
						_holdTime = 0;
					}
					_hasHoldTime = true;
				}

				// After a seek with a nonzero rate the held time becomes a start time again so the
				// clock keeps moving from there: timeline 1000, hold 600 and rate 2 give start
				// 700.
				if (this.PlaybackRate != 0)
				{
					if (didSeek && _hasHoldTime)
					{
						_startTime = Timeline.CurrentTime - _holdTime / PlaybackRate;
						_hasStartTime = true;
						_hasHoldTime = false;
					}
				}
			}

			// reset since we have determined our current state for this tick
			_previousCurrentTime = this.CurrentTime;
			_hasPreviousCurrentTime = true;

			bool currentFinished = this.PlayState == KeyFrameAnimationPlayState.Finished;

			// Asynchronous path: FinishingTasks is queued once and, when it runs, checks again
			// that the animation is still finished.
			if (!syncNotify && currentFinished && !CurrentFinishIsResolved())
			{
				this.ScheduleFinishNotificationTask(() => this.FinishingTasks());
			}

			if (currentFinished && !CurrentFinishIsResolved())
			{
				// Synchronous path: any queued notification is dropped by resetting the flag,
				// which is then set again so FinishingTasks passes its guard and resolves now.
				if (syncNotify)
				{
					this.CancelFinishNotificationTask();
					this._hasPendingFinishedNotification = true;
					this.FinishingTasks();
				}
			}

			// Leaving the finished state needs a fresh pending Finished task; a null task counts
			// as resolved, so the first unfinished update also creates one.
			if (!currentFinished && this.CurrentFinishIsResolved())
			{
				this._currentFinishedPromise = CreateFinishPromise();
			}
		}

		private TaskCompletionSource<IKeyFrameAnimation> CreateFinishPromise()
		{
			return new TaskCompletionSource<IKeyFrameAnimation>();
		}

		private void CancelFinishNotificationTask()
		{
			this._hasPendingFinishedNotification = false;
		}

		/// <summary>
		/// The pending flag doubles as a cancel token, and the state is checked again because it
		/// can change between scheduling and running.
		/// </summary>
		private void FinishingTasks()
		{
			if (!_hasPendingFinishedNotification)
			{
				return;
			}
			_hasPendingFinishedNotification = false;

			if (this.PlayState != KeyFrameAnimationPlayState.Finished)
			{
				return;
			}

			this.ResolveFinishedPromise(this);
			this.RaiseOnFinished();
		}

		private void RaiseOnFinished()
		{
		}

		private void ResolveFinishedPromise(KeyFrameAnimationDirect animation)
		{
			this._currentFinishedPromise.SetResult(animation);
		}

		private void ScheduleFinishNotificationTask(Action p)
		{
			if (!this._hasPendingFinishedNotification)
			{
				this._hasPendingFinishedNotification = true;
				this.Timeline.ExecutionContext.EnqueueAction(() => p());
			}
		}

		/// <summary>
		/// A missing task counts as resolved, so no finish notification is attempted until a
		/// Finished task exists.
		/// </summary>
		private bool CurrentFinishIsResolved()
		{
			return this._currentFinishedPromise == null || this._currentFinishedPromise.Task.IsCompleted;
		}

		/// <summary>
		/// Seeks: with a hold time, no start time or a zero rate the value is held; otherwise the
		/// start time shifts so the derived time equals value, e.g. timeline 5000, value 200 and
		/// rate 1 give start 4800.
		/// </summary>
		private void UpdateCurrentTime(double value)
		{
			if (this._hasHoldTime || !this._hasStartTime || this.PlaybackRate == 0)
			{
				this._holdTime = value;
				this._hasHoldTime = true;
			}
			else
			{
				this._startTime = this.Timeline.CurrentTime - (value / this.PlaybackRate);
			}
		}

		public Task Finished
		{
			get
			{
				if (this._currentFinishedPromise == null)
				{
					return null;
				}

				return this._currentFinishedPromise.Task;
			}
		}

		public Task Ready
		{
			get
			{
				if (this._currentReadyPromise == null)
				{
					return null;
				}

				return this._currentReadyPromise.Task;
			}
		}

		public string Id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// An animation without an effect ends at 0.
		/// </summary>
		private double AssociatedEffectEnd
		{
			get
			{
				if (this.Effect == null)
				{
					return 0;
				}

				return this.Effect.EndTime;
			}
		}

		/// <summary>
		/// Checked in order: nothing set and nothing pending is Idle; a pending pause, or only a
		/// hold time with no pending play, is Paused; a clock past the bound in the direction of
		/// the effective rate is Finished; anything else is Running.
		/// </summary>
		public KeyFrameAnimationPlayState PlayState
		{
			get
			{
				if (!this.HasCurrentTime && !this._hasPendingPauseTask && !this._hasPendingPlayTask)
				{
					return KeyFrameAnimationPlayState.Idle;
				}
				else if (this._hasPendingPauseTask || (!this._hasStartTime && !this._hasPendingPlayTask))
				{
					return KeyFrameAnimationPlayState.Paused;
				}
				else if (this.HasCurrentTime)
				{
					if ((this.EffectivePlaybackRate > 0 && this.CurrentTime >= this.AssociatedEffectEnd) ||
					(this.EffectivePlaybackRate < 0 && this.CurrentTime <= 0))
					{
						return KeyFrameAnimationPlayState.Finished;
					}
				}

				return KeyFrameAnimationPlayState.Running;
			}
		}

		/// <summary>
		/// Prefers the requested rate over the applied one, so direction checks see a reversal at
		/// once.
		/// </summary>
		public double EffectivePlaybackRate
		{
			get
			{
				if (this._hasPendingPlaybackRate)
				{
					return this._pendingPlaybackRate;
				}
				return this._playbackRate;
			}
		}

		public double PlaybackRate
		{
			get
			{
				return this._playbackRate;
			}
			set
			{
				this._playbackRate = value;
			}
		}

		public double StartTime
		{
			get
			{
				return _startTime;
			}
			// Sets the start time directly and re-evaluates as a seek; a held time is kept only
			// when the rate is 0.
			set
			{
				var timelineTime = this.Timeline.CurrentTime;
				var prevCurrentTime = this._previousCurrentTime;

				this._startTime = value;
				_hasStartTime = true;

				if (this.PlaybackRate != 0)
					this._hasHoldTime = false;

				this.UpdateFinishedState(true, false); // didSeek, syncNotify
			}
		}

		public KeyFrameAnimationTimeline Timeline
		{
			get
			{
				return this._timeline;
			}
		}

		/// <summary>
		/// The effect must be non-null, because it is linked back to this animation.
		/// </summary>
		public KeyFrameAnimationDirect(AnimationKeyFrameEffect effect, KeyFrameAnimationTimeline timeline)
		{
			_id = "AUTO_ID_" + _nextId++;
			this.Effect = effect;
			this.Effect.AssociatedAnimation = this;
			this._timeline = timeline;
		}

		/// <summary>
		/// Only a non-idle animation is cancelled: pending tasks are dropped and Ready is rejected,
		/// Finished is rejected with AbortError and replaced, and clearing both clocks leaves the
		/// animation Idle.
		/// </summary>
		public void Cancel()
		{
			if (this.PlayState != KeyFrameAnimationPlayState.Idle)
			{
				this.ResetPendingTasks();
				this.RejectFinishedPromise("AbortError");
				this._currentFinishedPromise = this.CreateFinishPromise();
				RaiseCancelEvent();
				_hasHoldTime = false;
				_hasStartTime = false;
			}
		}

		private void RejectFinishedPromise(string error)
		{
			if (this._currentFinishedPromise != null)
			{
				this._currentFinishedPromise.TrySetException(new Exception(error));
			}
		}

		private void RejectReadyPromise(string error)
		{
			if (this._currentReadyPromise != null)
			{
				this._currentReadyPromise.SetException(new Exception(error));
			}
		}

		private void RaiseCancelEvent()
		{
		}

		/// <summary>
		/// Clearing the flags turns queued play or pause callbacks into no-ops, and any pending
		/// rate is applied at once.
		/// </summary>
		private void ResetPendingTasks()
		{
			if (this._hasPendingPlayTask)
			{
				this._hasPendingPlayTask = false;
			}

			if (this._hasPendingPauseTask)
			{
				_hasPendingPauseTask = false;
			}

			this.ApplyPendingPlaybackRate();
			this.RejectReadyPromise("AbortError");
		}

		/// <summary>
		/// Jumps to the bound in the playback direction, unless the rate is 0 or the end is
		/// infinite while going forward.
		/// </summary>
		public void Finish()
		{
			if ((this.EffectivePlaybackRate == 0) ||
				(this.EffectivePlaybackRate > 0 && Double.IsInfinity(this.AssociatedEffectEnd)))
			{
				return;
			}

			this.ApplyPendingPlaybackRate();
			double limit;
			if (this.PlaybackRate > 0)
			{
				limit = this.AssociatedEffectEnd;
			} else
			{
				limit = 0;
			}

			this.UpdateCurrentTime(limit);
			// An unstarted animation gets a start time matching the limit: timeline 1000, limit
			// 500 and rate 1 give start 500.
			if (!this._hasStartTime)
			{
				this._startTime = this.Timeline.CurrentTime - limit / this.PlaybackRate;
				this._hasStartTime = true;
			}

			// A pending pause is dropped and the hold released, so the animation ends finished
			// rather than paused; Ready resolves as if the request had completed.
			if (this._hasPendingPauseTask && this._hasStartTime)
			{
				_hasHoldTime = false;
				this.CancelPauseTask();
				this.ResolveReadyPromise(this);
			}

			if (this._hasPendingPlayTask && this._hasStartTime)
			{
				this.CancelPlayTask();
				this.ResolveReadyPromise(this);
			}

			// Notifies synchronously, so a pending Finished task is settled before Finish returns.
			this.UpdateFinishedState(true, true);

		}

		public void Pause()
		{
			PauseHelper();
		}

		/// <summary>
		/// Pausing takes two steps: a clock is fixed now if none exists, and the queued callback
		/// freezes the running time into a hold time and clears the start time.
		/// </summary>
		private void PauseHelper()
		{
			// Repeated pause requests do nothing.
			if (_hasPendingPauseTask)
			{
				return;
			}

			if (PlayState == KeyFrameAnimationPlayState.Paused)
			{
				return;
			}

			// With no clock, forward or stopped animations hold at 0 and reversed ones at the end;
			// an infinite end cannot be held, so the pause is abandoned.
			if (!this.HasCurrentTime)
			{
				if (this.PlaybackRate >= 0)
				{
					_hasHoldTime = true;
					_holdTime = 0;
				}
				else
				{
					if (Double.IsInfinity(this.AssociatedEffectEnd))
					{
						return;
					}
					_holdTime = this.AssociatedEffectEnd;
					_hasHoldTime = true;
				}
			}

			bool needsReady = false;
			// A cancelled play request hands its Ready task to the pause; otherwise a new one is
			// created.
			if (this._hasPendingPlayTask)
			{
				this.CancelPlayTask();
				needsReady = true;
			}

			if (!needsReady)
			{
				this._currentReadyPromise = this.GetReadyPromise();
			}

			this.SchedulePauseTask(() =>
			{
				if (!this._hasPendingPauseTask)
				{
					return;
				}
				this._hasPendingPauseTask = false;

				double timelineTime = this.Timeline.CurrentTime;
				// Freezes the time with the rate in force before the pending rate is applied.
				if (this._hasStartTime && !_hasHoldTime)
				{
					_holdTime = (timelineTime - this._startTime) * this.PlaybackRate;
				}

				this.ApplyPendingPlaybackRate();

				// A hold time with no start time is what PlayState reports as Paused.
				_hasStartTime = false;			

				ResolveReadyPromise(this);
				UpdateFinishedState(false, false); // didSeek, syncNotify
			});
			// Re-evaluates now; clamping is skipped because the pause task is pending.
			this.UpdateFinishedState(false, false); // didSeek, syncNotify
		}

		private TaskCompletionSource<IKeyFrameAnimation> GetReadyPromise()
		{
			TaskCompletionSource<IKeyFrameAnimation> promise = new TaskCompletionSource<IKeyFrameAnimation>();
			
			return promise;
		}

		private void SchedulePauseTask(Action callback)
		{
			if (!this._hasPendingPauseTask)
			{
				this._hasPendingPauseTask = true;
				this.Timeline.ExecutionContext.EnqueueAction(() => callback());
			}
		}

		public void Play()
		{
			PlayHelper(true);
		}

		/// <summary>
		/// Starts or resumes playback; autoRewind moves a clock outside the playable range back to
		/// the start of the playback direction, and is off when only the rate changes.
		/// </summary>
		private void PlayHelper(bool autoRewind)
		{
			// Records whether a pause was pending before it is cancelled below, since undoing that
			// pause still needs a play task.
			var animationIsRunning = _hasPendingPauseTask;
			if (this.EffectivePlaybackRate > 0 && autoRewind)
			{
				// Forward: rewind to 0 when there is no clock, or it is negative, or it is at or
				// past the end, e.g. end 1000 and time 1000 give hold 0.
				if (!this.HasCurrentTime || this.CurrentTime < 0 || this.CurrentTime >= this.AssociatedEffectEnd)
				{
					_holdTime = 0;
					_hasHoldTime = true;
				}
			} else if (this.EffectivePlaybackRate < 0 && autoRewind)
			{
				// Reverse: jump to the end when the time is at or below 0 or beyond the end; with
				// an infinite end the call returns and nothing changes.
				if (!this.HasCurrentTime || this.CurrentTime <= 0 || this.CurrentTime > this.AssociatedEffectEnd)
				{
					if (Double.IsInfinity(this.AssociatedEffectEnd))
					{
						return;
					}

					_holdTime = this.AssociatedEffectEnd;
					_hasHoldTime = true;
				} 
			} else if (this.EffectivePlaybackRate == 0 && !this.HasCurrentTime)
			{
				// A stopped animation with no clock is held at 0.
				_holdTime = 0;
				_hasHoldTime = true;
			}

			// Replacing a pending task keeps its Ready task.
			var newTask = false;
			if (this._hasPendingPauseTask)
			{
				this.CancelPauseTask();
				newTask = true;
			}

			if (this._hasPendingPlayTask)
			{
				this.CancelPlayTask();
				newTask = true;
			}

			// Already running with nothing to change, so no task is queued.
			if (!this._hasHoldTime && !animationIsRunning && !this._hasPendingPlaybackRate)
			{
				return;
			}

			// Dropping the start time hands the clock to the hold time, which the callback turns
			// into a new start time.
			if (this._hasHoldTime)
			{
				this._hasStartTime = false;
			}

			if (!newTask)
			{
				this._currentReadyPromise = this.GetReadyPromise();
			}
			
			this.SchedulePlayTask(() =>
			{
				if (!this._hasPendingPlayTask)
				{
					return;
				}
				this._hasPendingPlayTask = false;

				// With neither clock there is nothing to anchor.
				if (!this._hasStartTime && !this._hasHoldTime)
				{
					return;
				}

				double timelineTime = this.Timeline.CurrentTime;

				if (this._hasHoldTime) // We will use holdtime to figure out starttime
				{
					this.ApplyPendingPlaybackRate();
					// Start = now − hold / rate, e.g. now 2000, hold 500 and rate 2 give 1750; a
					// zero rate keeps the hold time and uses now.
					double startTime = timelineTime;
					if (this.PlaybackRate != 0)
					{
						startTime = timelineTime - this._holdTime / this.PlaybackRate;
					}

					this._startTime = startTime;
					this._hasStartTime = true;

					if (this.PlaybackRate != 0)
					{
						this._hasHoldTime = false;
					}
				} else if (this._hasStartTime && this._hasPendingPlaybackRate) // reverse used a different startTime
				{
					// Keeps the current time across the rate change: now 3000, start 2000 and old
					// rate 1 give time 1000; with new rate −1 the start becomes 4000, and (3000 −
					// 4000) × −1 is again 1000.
					double holdTime = (timelineTime - this._startTime) * this.PlaybackRate;

					this.ApplyPendingPlaybackRate();

					if (this.PlaybackRate == 0)
					{
						this._holdTime = holdTime;
						this._hasHoldTime = true;
					}

					double startTime = timelineTime;
					if (this.PlaybackRate != 0)
					{
						startTime = timelineTime - holdTime / this.PlaybackRate;
					}

					this._startTime = startTime;
					this._hasStartTime = true;
				}

				ResolveReadyPromise(this);
				UpdateFinishedState(false, false); // didSeek, syncNotify
				// Registers with the timeline, which ignores an id it already holds.
				this.Timeline.Start(this);

			});
			UpdateFinishedState(false, false); // didSeek, syncNotify
		}

		/// <summary>
		/// Ready is cleared after resolving, so the next request creates a new one.
		/// </summary>
		private void ResolveReadyPromise (KeyFrameAnimationDirect animation)
		{
			if (this._currentReadyPromise != null)
			{
				this._currentReadyPromise.SetResult(animation);
				this._currentReadyPromise = null;
			}
		}

		private void CancelPauseTask()
		{
			_hasPendingPauseTask = false;
		}

		private void CancelPlayTask()
		{
			_hasPendingPlayTask = false;
		}

		private void SchedulePlayTask(Action callback)
		{
			if (!this._hasPendingPlayTask)
			{
				this._hasPendingPlayTask = true;
				this.Timeline.ExecutionContext.EnqueueAction(() => callback());
			}
		}

		/// <summary>
		/// Queues the negated effective rate and plays with rewind, so a forward animation at 0
		/// jumps to its end before running backwards.
		/// </summary>
		public void Reverse()
		{
			var effectivePlaybackRate = this.EffectivePlaybackRate;
			_pendingPlaybackRate = -this.EffectivePlaybackRate;
			_hasPendingPlaybackRate = true;
			this.PlayHelper(true);
		}

		/// <summary>
		/// Idle or paused animations take the rate at once; a finished one has its start moved so
		/// its unclamped time is kept, e.g. now 5000, time 1200 and new rate 2 give start 4400; a
		/// running one replays without rewinding so the play callback re-anchors the clock.
		/// </summary>
		public void UpdatePlaybackRate(double newRate)
		{
			var playState = this.PlayState;
			this._pendingPlaybackRate = newRate;
			this._hasPendingPlaybackRate = true;
			if (playState == KeyFrameAnimationPlayState.Idle || playState == KeyFrameAnimationPlayState.Paused)
			{
				ApplyPendingPlaybackRate();
			} else if (playState == KeyFrameAnimationPlayState.Finished)
			{
				bool holdTime = this._hasHoldTime;
				_hasHoldTime = false;
				double currentTime = this.CurrentTime;
				_hasHoldTime = holdTime;

				if (this._pendingPlaybackRate == 0)
				{
					_startTime = Timeline.CurrentTime;
				} else
				{
					_startTime = Timeline.CurrentTime - (currentTime / _pendingPlaybackRate);
				}

				ApplyPendingPlaybackRate();
			} else
			{
				this.PlayHelper(false);
			}
		}

		private void ApplyPendingPlaybackRate()
		{
			if (this._hasPendingPlaybackRate)
			{
				this._playbackRate = this._pendingPlaybackRate;
				this._hasPendingPlaybackRate = false;
			}
		}

		public void CommitStyles()
		{
			this.Effect.CommitStyles();
		}

		/// <summary>
		/// Called by the timeline once per frame while its frame time is in effect.
		/// </summary>
		internal void Tick()
		{
			this.Effect.Tick();
			this.UpdateFinishedState(false, false);
		}
	}
}
