/*
 * Transition that resolves a configured next-state id to a state object through the walker context
 * on first use, then caches it. The id comes from the Next attribute, a constructor or
 * SetNextState, and derived states use it to choose where the walk continues.
 */
using System;
using Exortech.NetReflector;

namespace Tormera.Core.FiniteStateMachine
{
	/// <summary>
	/// Transition to the configured state.  Useful as base class where additional processing is required at state.
	/// </summary>
	public class SetStateTransition : IStateTransition
	{
		private IState _next;
		private string _nextStateId;
		private string _nextStateDefaultId = string.Empty;

		public SetStateTransition(IState nextState)
		{
			SetNextState(nextState);
		}

		public SetStateTransition(string stateId)
		{
			_nextStateId = stateId;
		}

		#region IStateTransition Members

		public virtual IState NextState(IStateWalkerContext context)
		{
			ArgumentNullException.ThrowIfNull(context, "context");
			// Once a state is cached, it is returned even if NextStateId changes later; only
			// SetNextState clears the cache.
			if (_next == null)
			{
				// An empty id yields null, which ends the walker's transition loop.
				if (!string.IsNullOrEmpty(_nextStateId))
				{
					_next = context.GetState(_nextStateId);
				}
			}
			return _next;
		}

		/// <summary>
		/// Get the ID of the next state.  The ID of the next state can be changed for runtime conditions
		/// and troubleshooting convenience.
		/// </summary>
		public string NextStateId
		{
			get { return _nextStateId; }
			set { _nextStateId = value; }
		}

		/// <summary>
		/// Get the initial value for the ID of the next state.  The initial value is specified by the Next attribute.
		/// </summary>
		[ReflectorProperty("Next", Required = true)]
		public string NextStateDefaultId
		{
			get { return _nextStateDefaultId; }
			set
			{
				_nextStateDefaultId = value;
				// Seeds the working id only when none is set yet, so an id given by a constructor
				// or at run time isn't overwritten.
				if (string.IsNullOrEmpty(_nextStateId))
				{
					_nextStateId = value;
				}
			}
		}

		protected void SetNextState(IState nextState)
		{
			_next = nextState;
			if (_next != null)
			{
				_nextStateId = _next.Id;
				if (string.IsNullOrEmpty(_nextStateDefaultId)) _nextStateDefaultId = _next.Id;
			}
		}

		protected void SetNextState(string nextStateId)
		{
			_next = null;
			_nextStateId = nextStateId;
		}

		#endregion
	}
}
