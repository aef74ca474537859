using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Infragistics.Themes;
using Infragistics.Controls;

namespace Infragistics
{
	internal partial class AnimationKeyFrameEffect
	{
		#region Members

		private AnimationKeyFrame[] _framesCache;
		private List< AnimationKeyFrame > _frames = new List< AnimationKeyFrame >();

		private double _startDelay;
		private double _endDelay;
		private Func<double, double> _easingFunction;
		KeyFrameAnimationFill _fillMode;
		double _iterationCount;
		double _iterationDuration;
		KeyFrameEffectTimingDirection _playbackDirection;
		double _iterationStart;
		KeyFrameEffectEasing _easing;

		/// <summary>
		/// KeyFrames define Offsets in percentage, 50% would be at 0.5 etc etc.
		/// </summary>
		double[] _resolvedOffsets;

		UIElementPropertyId[] _effectPropertiesCache;
		UIElementPropertyAccessor[] _effectPropertyAccessors;

		#endregion
		#region Fields

		[System.Runtime.CompilerServices.Weak]
		internal KeyFrameAnimationDirect AssociatedAnimation { get; set; }
		private double ActiveDuration { get { return _iterationDuration * _iterationCount; } }
		internal double EndTime { get { return Math.Max( _startDelay + ActiveDuration + _endDelay, 0.0 ); } }

		#endregion

		#region Methods

		#region Timing Calculations
		/// <summary>
		/// Updates additional calculations made from the Timing.
		/// </summary>
		private void UpdateTimingCalculations()
		{
			_startDelay = Timing.Delay;
			_endDelay = Timing.EndDelay;
			_fillMode = Timing.Fill;
			_iterationCount = Timing.Iterations;
			_iterationDuration = Timing.Duration;
			_playbackDirection = Timing.Direction;
			_iterationStart = Timing.IterationStart;
			_easing = Timing.Easing;

			_easingFunction = ResolveEasingFunction(_easing);
		}
		#endregion
		#endregion

		#region Properties
		#region Constructor
		/// <summary>
		/// Initializes a new instance.
		/// </summary>
		/// <param name="target">The target of the effect.</param>
		/// <param name="targetType">The type of target object.</param>
		/// <param name="dependentRenderer">The dependent renderer that holds this animation.</param>
		/// <param name="timing">The timing options describing how the animation is played.</param>



		public AnimationKeyFrameEffect(
			object target,
			AnimationKeyFrameEffectTargetType targetType,
			IDependentRenderer dependentRenderer,
			AnimationKeyFrameEffectTiming timing)
		{
			this.Target = target;
			this.TargetType = targetType;
			this.Timing = timing;
			this.UpdateTimingCalculations();
			this.DependentRenderer = dependentRenderer;
		}

		public AnimationKeyFrameEffect(
			object target,
			AnimationKeyFrameEffectTargetType targetType,
			IDependentRenderer dependentRenderer,
			AnimationKeyFrameEffectTiming timing,
			AnimationKeyFrame[] frames)
		{
			this.Target = target;
			this.TargetType = targetType;
			this.DependentRenderer = dependentRenderer;
			this.Timing = timing;
			this.UpdateTimingCalculations();
			_frames.AddRange(frames);
		}
		#endregion
		#endregion

		#region Methods
		#region Public Methods

		protected double[] ResolvedOffsets
		{
			get
			{
				if (_resolvedOffsets == null)
				{
					_resolvedOffsets = ComputeResolvedOffsets();
				}

				return _resolvedOffsets;
			}
		}

		private double[] ComputeResolvedOffsets()
		{
			AnimationKeyFrame[] frames = this.Frames;

			if (frames.Length <= 1)
			{
				return new[] { 0.0 };
			}

			// 2. Run the procedure to resolve missing key frame offsets on frames.
			double[] processedOffsets = new double[frames.Length];

			double runningAccumulatedOffset = 1 / (double)(frames.Length - 1); // starting in case we have an unspecified first offset
			double lastSpecifiedOffset = 0.0;

			for (int i = 0; i < frames.Length; i++)
			{
				if (double.IsNaN(frames[i].Offset))
				{
					processedOffsets[i] = lastSpecifiedOffset;
				}
				else
				{
					processedOffsets[i] = frames[i].Offset;
					lastSpecifiedOffset = frames[i].Offset;
					if (frames.Length - 1 - i > 0 )
					{
						runningAccumulatedOffset = (1 - lastSpecifiedOffset) / (frames.Length - 1 - i);
					}
				}
				lastSpecifiedOffset += runningAccumulatedOffset;
			}

			return processedOffsets;
		}

		/// <summary>
		/// Adds a provided <see cref="AnimationKeyFrame" /> key frame to the effect.
		/// </summary>
		public AnimationKeyFrameEffect Add(AnimationKeyFrame frame)
		{
			_frames.Add(frame);
			_framesCache = null;
			_effectPropertiesCache = null;
			_resolvedOffsets = null;
			return this;
		}

		public AnimationKeyFrameEffect AddFrame(params AnimationKeyFrameProperty[] props)
		{
			var frame = new AnimationKeyFrame();

			if (props != null)
			{
				for (int i = 0; i < props.Length; i++)
				{
					frame.Add(props[i]);
				}
			}

			this.Add(frame);

			return this;
		}

		public AnimationKeyFrameEffect AddFrameWithOffset(double offset, params AnimationKeyFrameProperty[] props)
		{
			var frame = new AnimationKeyFrame(offset);

			if (props != null)
			{
				for (int i = 0; i < props.Length; i++)
				{
					frame.Add(props[i]);
				}
			}

			this.Add(frame);

			return this;
		}
		#endregion
		#region Private Methods

		#region Timing Calculations
		private double LocalTime
		{
			get
			{
				if (AssociatedAnimation != null)
				{
					return AssociatedAnimation.CurrentTime;
				}

				return double.NaN;
			}
		}

		private bool HasLocalTime
		{
			get
			{
				return AssociatedAnimation != null && AssociatedAnimation.HasCurrentTime;
			}
		}

		private double BeforeActiveBoundaryTime { get { return Math.Max( Math.Min( _startDelay, this.EndTime ), 0.0 ); } }
		private double ActiveAfterBoundaryTime { get { return Math.Max( Math.Min( _startDelay + this.ActiveDuration, this.EndTime ), 0.0 ); } }


		private bool AnimationIsForwards
		{
			get
			{
				if (AssociatedAnimation != null && AssociatedAnimation.PlaybackRate < 0)
				{
					return false;
				}

				return true;
			}
		}

		private KeyFrameAnimationEffectPhase CurrentPhase
		{
			get
			{
				if (HasLocalTime &&
					(LocalTime < BeforeActiveBoundaryTime ||
					   (!AnimationIsForwards && LocalTime == BeforeActiveBoundaryTime)))
				{
					return KeyFrameAnimationEffectPhase.Before;
				}

				if (HasLocalTime && (LocalTime > ActiveAfterBoundaryTime ||
					(AnimationIsForwards && LocalTime == ActiveAfterBoundaryTime)))
				{
					return KeyFrameAnimationEffectPhase.After;
				}

				if (HasLocalTime)
				{
					return KeyFrameAnimationEffectPhase.Active;
				}

				return KeyFrameAnimationEffectPhase.Idle;
			}
		}

		private double ActiveTime
		{
			get
			{
				switch (this.CurrentPhase)
				{
					case KeyFrameAnimationEffectPhase.Before:
						if (_fillMode == KeyFrameAnimationFill.Backwards ||
									_fillMode == KeyFrameAnimationFill.Both)
							return Math.Max(LocalTime - _startDelay, 0);
						return double.NaN;

					case KeyFrameAnimationEffectPhase.Active:
						return LocalTime - _startDelay;

					case KeyFrameAnimationEffectPhase.After:
						if (_fillMode == KeyFrameAnimationFill.Forwards ||
									_fillMode == KeyFrameAnimationFill.Both)
							return Math.Max(Math.Min(LocalTime - _startDelay, ActiveDuration), 0);

						return double.NaN;

					default:
						return double.NaN;
				}
			}
		}

		private bool HasActiveTime
		{
			get
			{
				if (!HasLocalTime)
					return false;

				switch (this.CurrentPhase)
				{
					case KeyFrameAnimationEffectPhase.Before:
						if (_fillMode == KeyFrameAnimationFill.Backwards ||
									_fillMode == KeyFrameAnimationFill.Both)
							return true;
						return false;

					case KeyFrameAnimationEffectPhase.Active:
						return true;

					case KeyFrameAnimationEffectPhase.After:
						if (_fillMode == KeyFrameAnimationFill.Forwards ||
									_fillMode == KeyFrameAnimationFill.Both)
							return true;
						return false;

					default:
						return false;
				}
			}
		}

		private bool HasOverallProgress
		{
			get
			{
				if (!HasActiveTime)
					return false;
				return true;
			}
		}

		private double OverallProgress
		{
			get
			{
				if (!this.HasActiveTime)
					return double.NaN;

				var result = 0.0;

				if (_iterationDuration == 0)
				{
					if (this.CurrentPhase == KeyFrameAnimationEffectPhase.Before)
						result = 0.0;
					else
						result = _iterationCount;
				}
				else
				{
					result = this.ActiveTime / _iterationDuration;
				}

				result = result + this._iterationStart;

				return result;
			}
		}

		private bool HasSimpleIterationProgress
		{
			get
			{
				if (!HasOverallProgress)
					return false;
				return true;
			}
		}

		private double SimpleIterationProgress
		{
			get
			{
				if (!HasOverallProgress)
					return double.NaN;

				var result = 1.0;

				if (double.IsInfinity(OverallProgress))
				{
					result = this._iterationStart % 1.0;
				}
				else
				{
					result = this.OverallProgress % 1.0;
				}

				if (result == 0.0)
				{
					if (CurrentPhase == KeyFrameAnimationEffectPhase.Active || CurrentPhase == KeyFrameAnimationEffectPhase.After)
					{
						if (ActiveTime == ActiveDuration && _iterationCount != 0)
							result = 1.0;
					}
				}

				return result;
			}
		}

		private bool HasCurrentIteration
		{
			get
			{
				if (!HasActiveTime)
					return false;
				return true;
			}
		}

		private double CurrentIteration
		{
			get
			{
				if (!HasActiveTime)
					return double.NaN;
				if (CurrentPhase == KeyFrameAnimationEffectPhase.After && double.IsInfinity(this._iterationCount))
				{
					return double.PositiveInfinity;
				}
				if (SimpleIterationProgress == 1)
				{
					return Math.Floor(OverallProgress) - 1.0;
				}
				return Math.Floor(OverallProgress);
			}
		}
		#endregion

		#region Animation Direction Calcs
		private bool HasDirectedProgress
		{
			get
			{
				return HasSimpleIterationProgress;
			}
		}

		private double DirectedProgress
		{
			get
			{
				if (!HasSimpleIterationProgress)
					return double.NaN;

				if (GetCurrentDirection())
					return SimpleIterationProgress;

				return 1.0 - SimpleIterationProgress;
			}
		}

		private bool GetCurrentDirection()
		{
			var result = true;

			if (_playbackDirection == KeyFrameEffectTimingDirection.Normal)
			{
				result = true;
			}
			else if (_playbackDirection == KeyFrameEffectTimingDirection.Reverse)
			{
				result = false;
			}
			else
			{
				var iteration = CurrentIteration;
				if (_playbackDirection == KeyFrameEffectTimingDirection.AlternateReverse)
					iteration += 1;
				if (double.IsInfinity(iteration))
				{
					result = true;
				}
				else if (iteration % 2 == 0)
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}

			return result;
		}
		#endregion

		#region Iteration Calcs
		private bool HasTransformedProgress
		{
			get
			{
				return HasDirectedProgress;
			}
		}

		private double TransformedProgress
		{
			get
			{
				if (!HasDirectedProgress)
					return double.NaN;

				var beforeFlag = false;

				var direction = this.GetCurrentDirection();

				if (direction && CurrentPhase == KeyFrameAnimationEffectPhase.Before)
				{
					beforeFlag = true;
				}

				if (!direction && CurrentPhase == KeyFrameAnimationEffectPhase.After)
				{
					beforeFlag = true;
				}

				return TimingFunction(this.DirectedProgress, beforeFlag);
			}
		}

		private double IterationProgress
		{
			get
			{
				return TransformedProgress;
			}
		}

		private bool HasIterationProgress
		{
			get
			{
				return HasTransformedProgress;
			}
		}

		private double TimingFunction(double directedProgress, bool beforeFlag)
		{
			return _easingFunction.Invoke(directedProgress);

		}
		#endregion


		internal void Tick()
		{
			if (!HasTransformedProgress)
			{
				return;
			}

			for (var i = 0; i < this.EffectProperties.Length; i++)
			{
				var val = GetEffectValue(this.EffectProperties[i], this.EffectPropertyAccessors[i]);
				ApplyEffectValue(this.EffectProperties[i], this.EffectPropertyAccessors[i], val);
			}
		}

		private void ApplyEffectValue(UIElementPropertyId animationKeyFramePropertyId, UIElementPropertyAccessor accessor, object value)
		{
			accessor.SetValue(this.Target, value);
		}


		private object GetEffectValue(UIElementPropertyId animationKeyFramePropertyId, UIElementPropertyAccessor accessor)
		{
			if (!HasIterationProgress)
				return null;

			var targetProperty = animationKeyFramePropertyId;
			var iterationProgress = IterationProgress;

			if (this.Target == null)
				return null;

			var _targetProperty = GetUnderlyingValue(targetProperty, accessor);

			List<AnimationKeyFrame> keyframes = new List<AnimationKeyFrame>();

			var offsets = new List<double>();

			for (var k = 0; k < this.Frames.Length; k++)
			{
				for (var i = 0; i < this.Frames[k].Properties.Length; i++)
				{
					if (this.Frames[k].Properties[i].PropertyId == targetProperty)
					{
						keyframes.Add(this.Frames[k]);
						offsets.Add(this.ResolvedOffsets[k]);
					}
				}
			}

			if (keyframes.Count == 0)
			{
				// If there are no keyframes for the specified property. Return the target value.
				return _targetProperty;
			}

			// Animators will also need to insert a suitable keyframe at offset 0 if the first keyframe specified has an offset greater than 0, or at offset 1 if the last frame specified has an offset less than 1.
			//https://w3c.github.io/web-animations/#dom-keyframeeffectreadonly-getkeyframes

			if (offsets[0] != 0)
			{
				keyframes.Insert(0, new AnimationKeyFrame(0.0).Add(new AnimationKeyFrameProperty(targetProperty, _targetProperty)));
				offsets.Insert(0, 0.0);
			}

			if (offsets[keyframes.Count - 1] != 1.0)
			{
				keyframes.Add(new AnimationKeyFrame(1.0).Add(new AnimationKeyFrameProperty(targetProperty, _targetProperty)));
				offsets.Add(1.0);
			}

			bool interpolationExtrapolateFlag = false;

			/*
			 3. Let interval endpoints be an empty sequence of keyframes.
			*/
			List<AnimationKeyFrame> intervalEndpoints = new List<AnimationKeyFrame>();
			List<double> resolvedOffsets = new List<double>();

			// 4. If iterationProgress < 0 and the first keyframe in usedFrames has a non-null computed offset of zero, add the first keyframe in usedFrames to interval endpoints.

			if (iterationProgress < 0.0)
			{
				// Are there multiple keyframes at Offset 0
				int multipleZeroes = 0;
				for (int i = 0; i < keyframes.Count; i++)
				{
					if (offsets[i] != 0.0)
					{
						break;
					}

					multipleZeroes += 1;
				}

				if (multipleZeroes > 1)
				{
					interpolationExtrapolateFlag = true;
					intervalEndpoints.Add(keyframes[0]);
					resolvedOffsets.Add(offsets[0]);
				}
			}

			// 5. If iterationProgress >= 1 and the last keyframe in usedFrames has a non-null computed offset of one, add the last keyframe in usedFrames to interval endpoints.
			if (iterationProgress >= 1.0)
			{
				int multipleOnes = 0;
				for (int i = keyframes.Count - 1; i >= 0; i--)
				{
					if (offsets[i] != 1.0)
					{
						break;
					}

					multipleOnes += 1;
				}

				if (multipleOnes > 1)
				{
					interpolationExtrapolateFlag = true;
					intervalEndpoints.Add(keyframes[keyframes.Count - 1]);
					resolvedOffsets.Add(offsets[keyframes.Count - 1]);
				}
			}

			if (!interpolationExtrapolateFlag)
			{
				// 6. Let left endpoint be the keyframe from usedFrames with the largest computed offset that is less than or equal to iterationProgress,
				AnimationKeyFrame leftEndpoint = null;

				int leftEndpointIndex = -1;

				for (int i = 0; i < keyframes.Count; i++)
				{
					if (offsets[i] <= iterationProgress)
					{
						leftEndpoint = keyframes[i];

						// run through internal loop
						leftEndpointIndex = i;
						continue;
					}

					break;
				}

				// if none exists, the keyframe with the smallest computed offset.

				if (leftEndpointIndex == -1)
				{
					for (int i = 0; i < keyframes.Count; i++)
					{
						if (offsets[i] != 0.0)
						{
							break;
						}

						leftEndpoint = keyframes[i];
						leftEndpointIndex = i;
					}
				}

				intervalEndpoints.Add(leftEndpoint);
				resolvedOffsets.Add(offsets[leftEndpointIndex]);


				// 7. Let right endpoint be the keyframe from endpoint keyframes after left endpoint with the smallest computed offset if any are present,
				// otherwise the keyframe in endpoint keyframes with the largest computed offset.

				if (leftEndpointIndex < (offsets.Count - 1))
				{
					intervalEndpoints.Add(keyframes[leftEndpointIndex + 1]);
					resolvedOffsets.Add(offsets[leftEndpointIndex + 1]);
				}
			}

			// If left offset and right offset are either unresolved or not equal, let interpolation result be the result of running the interpolation procedure with interpolation range given by left endpoint and right endpoint, and interpolation fraction by converting iterationProgress to the scale determined by the timing function of left endpoint, then converting the result to the output range of the timing function of left endpoint. 

			if (intervalEndpoints.Count == 1)
			{
				// If interval endpoints has length 1, the result is the value of the target property in that single keyframe.

				for (var i = 0; i < intervalEndpoints[0].Properties.Length; i++)
				{
					if (intervalEndpoints[0].Properties[i].PropertyId == targetProperty)
					{
						return intervalEndpoints[0].Properties[i].Value;
					}
				}

				return null;
			}

			AnimationKeyFrame[] intervalEndpointsArray = intervalEndpoints.ToArray();

			double leftHop = resolvedOffsets[0];
			double rightHop = resolvedOffsets[intervalEndpoints.Count - 1];

			var leftKeyFrameValue = intervalEndpointsArray[0].GetProperty(targetProperty).Value;
			var rightKeyFrameValue = intervalEndpointsArray[1].GetProperty(targetProperty).Value;

			// Let intermediate output progress be the position of iterationProgress between the left and right offsets.
			double intermediateOutputProgress = (iterationProgress - leftHop) / (rightHop - leftHop);

			// Let interpolation result be the result of running the interpolation procedure with the interpolation range determined by the left endpoint and right endpoint. 
			return InterpolateValue( targetProperty, intermediateOutputProgress, leftKeyFrameValue, rightKeyFrameValue);

		}

		/// <summary>
		/// Linear value interpolation method between start and end values. 0% is start value and 100% is end value.  
		/// </summary>
		/// <param name="p">Interpolation value between 0.0 and 1.0 (0% - 100%) </param>
		private object InterpolateValue(UIElementPropertyId targetProperty, double p, object startValue, object endValue)
		{
			switch (targetProperty)
			{
				case UIElementPropertyId.BackgroundColor:
				case UIElementPropertyId.BorderColor:
				case UIElementPropertyId.Color:
				case UIElementPropertyId.Stroke:
				case UIElementPropertyId.Fill:
					return BrushUtil.GetInterpolation( (Brush)startValue, p, (Brush)endValue, InterpolationMode.RGB );

				//  Thickness
				case UIElementPropertyId.BorderWidth:
				case UIElementPropertyId.Padding:
				case UIElementPropertyId.Margin:
					return InterpolationUtil.InterpolateThickness(p, (Thickness)startValue, (Thickness)endValue);

				// Double
				case UIElementPropertyId.FontSize:
				case UIElementPropertyId.Width:
				case UIElementPropertyId.Height:
				case UIElementPropertyId.Left:
				case UIElementPropertyId.Top:
				case UIElementPropertyId.StrokeWidth:
				case UIElementPropertyId.StrokeDashOffset:
				case UIElementPropertyId.VerticalOffset:
				case UIElementPropertyId.HorizontalOffset:
				{
					return (double)startValue + p * ((double)endValue - (double)startValue);
				}

					case UIElementPropertyId.Opacity:
				{
					return (double)startValue + p * ((double)endValue - (double)startValue);
				}

				// Corner radius
				case UIElementPropertyId.BorderRadius:
					return InterpolationUtil.InterpolateCornerRadius(p, (CornerRadius)startValue, (CornerRadius)endValue);

					case UIElementPropertyId.Transform:
					return this.InterpolateMatrixTransforms(p, (MatrixTransform)startValue, (MatrixTransform)endValue);

					case UIElementPropertyId.StrokeDashArray:
						return InterpolationUtil.InterpolateDashArrays( p, (double[])startValue, (double[])endValue );

			}

			// Default behaviour for enum types like Visibility.
			if(p < 0.5)
			{
				return startValue;
			}

			return endValue;
		}

		private MatrixTransform InterpolateMatrixTransforms(double p, MatrixTransform startValue, MatrixTransform endValue)
		{
			var targetMatrix = TransformMatrixHelpler.AffineInterpolate(p, startValue.Matrix, endValue.Matrix);

			return new MatrixTransform()
			{
				Matrix = targetMatrix
			};
		}

		private object GetUnderlyingValue(UIElementPropertyId targetProperty, UIElementPropertyAccessor accessor)
		{
			return accessor.GetValue(this.Target);
		}
		#endregion
		#endregion

		#region Properties
		#region Public Properties
		/// <summary>
		/// The target object the animation is applied to.
		/// </summary>
		public object Target { get; private set; }

		/// <summary>
		/// The type of target.
		/// </summary>
		public AnimationKeyFrameEffectTargetType TargetType { get; private set; }

		public IDependentRenderer DependentRenderer { get; private set; }

		/// <summary>
		/// The key frames for the effect.
		/// </summary>
		public AnimationKeyFrame[] Frames
		{
			get
			{
				if (_framesCache == null)
				{
					_framesCache = _frames.ToArray();
					_effectPropertiesCache = this.GetEffectProperties();
					_effectPropertyAccessors = GetEffectPropertyAccessors();
				}

				return _framesCache;
			}
		}

		public UIElementPropertyId[] EffectProperties
		{
			get
			{
				if (_framesCache == null)
				{
					_framesCache = _frames.ToArray();
					_effectPropertiesCache = this.GetEffectProperties();
					_effectPropertyAccessors = GetEffectPropertyAccessors();
				}

				return _effectPropertiesCache;
			}
		}

		internal UIElementPropertyAccessor[] EffectPropertyAccessors
		{
			get
			{
				if (_framesCache == null)
				{
					_framesCache = _frames.ToArray();
					_effectPropertiesCache = this.GetEffectProperties();
					_effectPropertyAccessors = GetEffectPropertyAccessors();
				}

				return _effectPropertyAccessors;
			}
		}

		private UIElementPropertyAccessor[] GetEffectPropertyAccessors()
		{
			var result = new List<UIElementPropertyAccessor>();

			for (var i = 0; i < this.EffectProperties.Length; i++)
			{
				result.Add(UIElementPropertyAccessorFactory.Instance.GetPropertyAccessor(this.EffectProperties[i], this.TargetType));
			}

			return result.ToArray();
		}


		/// <summary>
		/// Returns an array of the effect properties that the animation will change.
		/// </summary>
		private UIElementPropertyId[] GetEffectProperties()
		{
			var effectProperties = new List<UIElementPropertyId>();
			var haveCheckedProperty = new HashSet<UIElementPropertyId>();
			for (var i = 0; i < Frames.Length; i++)
			{
				for (var k = 0; k < Frames[i].Properties.Length; k++)
				{
					if (!haveCheckedProperty.Contains(Frames[i].Properties[k].PropertyId))
					{
						haveCheckedProperty.Add(Frames[i].Properties[k].PropertyId);
						effectProperties.Add(Frames[i].Properties[k].PropertyId);
					}
				}
			}

			return effectProperties.ToArray();
		}


		/// <summary>
		/// Commits the styles to the target.
		/// </summary>
		internal void CommitStyles()
		{
			var initialFill = _fillMode;
			this._fillMode = KeyFrameAnimationFill.Both;
			Tick();
			this._fillMode = initialFill;
		}

		/// <summary>
		/// The backing storage for our timing configuration.
		/// </summary>
		public AnimationKeyFrameEffectTiming Timing { get; private set; }
		#endregion
		#endregion
	}
}
