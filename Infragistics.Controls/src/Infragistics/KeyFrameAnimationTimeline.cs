/*
 * Runs the frame loop for active animations. Start adds an animation and begins ticking with the
 * first one; Stop removes it and tears ticking down with the last. Each tick freezes CurrentTime
 * at one value, ticks every animation in start order, drops those no longer running, then requests
 * the next frame.
 */
using Infragistics.Controls;
using System;
using System.Collections.Generic;

namespace Infragistics
{
	internal class KeyFrameAnimationTimeline
	{
		/// <summary>
		/// The list keeps tick order, the id map rejects duplicate starts, and the node map lets
		/// Stop unlink an animation in constant time.
		/// </summary>
		private LinkedList<IKeyFrameAnimation> _activeAnimations = new LinkedList<IKeyFrameAnimation>();
		private Dictionary<string, IKeyFrameAnimation> _activeAnimationsById = new Dictionary<string, IKeyFrameAnimation>();
		private Dictionary<IKeyFrameAnimation, LinkedListNode<IKeyFrameAnimation>> _activeAnimationNodes = new Dictionary<IKeyFrameAnimation, LinkedListNode<IKeyFrameAnimation>>();

		private ITickProvider _tickProvider;
		private Infragistics.Controls.IExecutionContext _executionContext;
		/// <summary>
		/// -1 means no ticking is set up.
		/// </summary>
		private int _tickId = -1;
		private DateTime _startTime;
		private int _animationCount;
		/// <summary>
		/// During a tick CurrentTime returns the frame's time, so every animation sees the same
		/// value.
		/// </summary>
		private bool _useFrameTime;
		private double _frameTime;

		internal Infragistics.Controls.IExecutionContext ExecutionContext { get { return _executionContext; } }

		public KeyFrameAnimationTimeline(ITickProvider tickProvider, IExecutionContext executionContext)
		{
			_tickProvider = tickProvider;
			_executionContext = executionContext;
			_startTime = DateTime.Now;
		}

		public double CurrentTime
		{
			get
			{
				if (_useFrameTime)
				{
					return _frameTime;
				}

				// Otherwise milliseconds since the timeline was created.
				return (DateTime.Now - _startTime).TotalMilliseconds;
			}
		}

		internal void Start(IKeyFrameAnimation animation)
		{
			if (_activeAnimationsById.ContainsKey(animation.Id))
			{
				return;
			}

			_activeAnimations.AddLast(animation);
			LinkedListNode<IKeyFrameAnimation> node = _activeAnimations.Last;
			_activeAnimationNodes.Add(animation, node);
			_activeAnimationsById.Add(animation.Id, animation);

			bool enableTicking = false;
			if (_animationCount == 0)
			{
				enableTicking = true;
			}

			_animationCount++;
			if (enableTicking)
			{
				StartTicking();
			}
		}

		internal void Stop(IKeyFrameAnimation animation)
		{
			if (!_activeAnimationNodes.ContainsKey(animation))
			{
				return;
			}

			var node = _activeAnimationNodes[animation];
			_activeAnimations.Remove(node);
			_activeAnimationsById.Remove(animation.Id);
			_activeAnimationNodes.Remove(animation);

			bool disableTicking = false;
			_animationCount--;
			if (_animationCount == 0)
			{
				disableTicking = true;
			}

			if (disableTicking)
			{
				StopTicking();
			}
		}

		private void StopTicking()
		{
			if (_tickId >= 0)
			{
				_tickProvider.TeardownTicking(_tickId);
				_tickId = -1;
			}
		}

		private void StartTicking()
		{
			_tickId = _tickProvider.SetupTicking(this.Tick);
			_tickProvider.RequestFrame(this._tickId);
		}

		[System.Runtime.CompilerServices.WeakAttribute]
		private void Tick()
		{
			var timeStamp = this.CurrentTime;
			this._frameTime = timeStamp;
			try
			{
				this._useFrameTime = true;
				LinkedListNode<IKeyFrameAnimation> activeAnimationNode = this._activeAnimations.First;

				if (activeAnimationNode == null)
				{
					StopTicking();
					this._useFrameTime = false;
					return;
				}

				while (activeAnimationNode != null)
				{
					IKeyFrameAnimation activeAnimation = activeAnimationNode.Value;
					if (activeAnimation.PlayState == KeyFrameAnimationPlayState.Running)
					{
						((KeyFrameAnimationDirect)activeAnimation).Tick();
					} else
					{
						((KeyFrameAnimationDirect)activeAnimation).Tick();
						LinkedListNode<IKeyFrameAnimation> nextNode = activeAnimationNode.Next;
						Stop(activeAnimationNode.Value);
						activeAnimationNode = nextNode;
						continue;
					}

					activeAnimationNode = activeAnimationNode.Next;
				}

				this._tickProvider.RequestFrame(this._tickId);
			}
			finally {
				// Reset even when a tick throws, so later reads use the live clock.
				this._useFrameTime = false;
			}

		}

	}
}
