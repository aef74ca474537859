/*
 * Runs a machine's states against one context: assigning CurrentState enters that state at once,
 * and ProcessTransition keeps asking each entered state for its successor.
 */
using log4net;
using Tormera.Core.ExceptionHandling;

namespace Tormera.Core.FiniteStateMachine
{
	/// <summary>
	/// Class for applying a state machine to a specific run-time context.
	/// </summary>
	public class StateWalker
	{
		private IState _currentState;
		private readonly IStateWalkerContext _context;

		private readonly ILog _logger = LogManager.GetLogger(typeof(StateWalker));

		public StateWalker(IStateWalkerContext initialContext)
		{
			_context = initialContext;
		}

		/// <summary>
		/// Get or set the walker's state.  Setting the state causes the walker to take any appropriate action
		/// for the new state after taking the state.
		/// </summary>
		public IState CurrentState
		{
			get { return _currentState; }
			set
			{
				_currentState = value;

				if (_currentState != null)
				{
					_logger.DebugFormat("Entering state with ID {0}", _currentState.Id);
					try
					{
						// Enter runs inside the setter; an exception is submitted silently and
						// then rethrown, leaving the failing state as current.
						_currentState.Enter(_context);
					}
					catch (System.Exception e)
					{
						SubmitToFogbugz.SilentlySubmitException(e);
						throw;
					}
				}
				else
				{
					_logger.Debug("Entered null state.");
				}
			}
		}

		/// <summary>
		/// Process a transition, including entering any specified states.
		/// </summary>
		/// <param name="transition">STate transition to process</param>
		public void ProcessTransition(IStateTransition transition)
		{
			IStateTransition working = transition;
			// The walk ends when the next state is null or is not itself a transition; states that
			// link back to each other without reaching either case keep this loop running.
			while (working != null)
			{
				CurrentState = working.NextState(_context);
				working = _currentState as IStateTransition;
			}
		}
	}
}
