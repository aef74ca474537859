/*
 * Base for simple states where each state is also its own transition: after the walker enters the
 * state, it asks the same object for the next state, which is the one named by the Next attribute.
 * The class adds the required Id that keys the state in the machine's States table, and optional
 * layout values for drawing the state in an editor. Subclasses override Enter to do their work;
 * the default does nothing, so the walk moves straight on.
 */
using Exortech.NetReflector;

namespace Tormera.Core.FiniteStateMachine
{
	/// <summary>
	/// Base class to provide basic automatic transition and shape ID support for simple states.
	/// </summary>
	public abstract class AutoTransitionStateBase : SetStateTransition, IState
	{
		private string _id;
		private float _top;
		private float _left;
		private float _height;
		private float _width;

		/// <summary>
		/// The next-state id starts empty and is filled when Next is read, because
		/// NextStateDefaultId only seeds an empty id.
		/// </summary>
		protected AutoTransitionStateBase()
			: base("") {}

		protected AutoTransitionStateBase(string Id, IState nextState)
			: base(nextState)
		{
			this._id = Id;
		}

		protected AutoTransitionStateBase(string Id, string nextStateName)
			: base(nextStateName)
		{
			this._id = Id;
		}

		/// <summary>
		/// Unique identifier for this state.
		/// </summary>
		[ReflectorProperty("Id", Required = true)]
		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Location of the top of the shape representing this state.
		/// </summary>
		[ReflectorProperty("Top", Required = false)]
		public float DisplayTop
		{
			get { return _top; }
			set { _top = value; }
		}

		/// <summary>
		/// Location of the left edge of the shape representing this state.
		/// </summary>
		[ReflectorProperty("Left", Required = false)]
		public float DisplayLeft
		{
			get { return _left; }
			set { _left = value; }
		}

		/// <summary>
		/// Height of the shape representing this state.
		/// </summary>
		[ReflectorProperty("Height", Required = false)]
		public float DisplayHeight
		{
			get { return _height; }
			set { _height = value; }
		}

		/// <summary>
		/// Width of the shape representing this state.
		/// </summary>
		[ReflectorProperty("Width", Required = false)]
		public float DisplayWidth
		{
			get { return _width; }
			set { _width = value; }
		}

		#region IState Implementation

		public virtual void Enter(IStateWalkerContext context) { }

		#endregion
	}
}
