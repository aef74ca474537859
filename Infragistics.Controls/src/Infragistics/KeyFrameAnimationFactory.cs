/*
 * Supplies one shared factory that creates animations bound to a single timeline. The first read
 * of Instance builds the platform factory from the static Dispatcher, and a timeline from that
 * factory's tick provider and execution context, so Dispatcher must be set before then; later
 * changes do not reach the existing instance.
 */
using Infragistics.Controls;

namespace Infragistics
{
	internal abstract class KeyFrameAnimationFactory
	{ 
		private static KeyFrameAnimationFactory _instance;
		private AnimationKeyFrameEffect _effect;

		public static KeyFrameAnimationFactory Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new PlatformKeyFrameAnimationFactory(Dispatcher);
					_instance.Timeline = new KeyFrameAnimationTimeline(_instance.TickProvider, _instance.ExecutionContext);
				}

				return _instance;
			}
		}

		public static System.Windows.Threading.Dispatcher Dispatcher { get; set; }

		public KeyFrameAnimationTimeline Timeline { get; private set; }

		public abstract ITickProvider TickProvider { get; }
		public abstract Infragistics.Controls.IExecutionContext ExecutionContext { get; }

		public virtual IKeyFrameAnimation CreateAnimation(AnimationKeyFrameEffect effect)
		{
			return new KeyFrameAnimationDirect(effect, Timeline);
		}
	}
}
