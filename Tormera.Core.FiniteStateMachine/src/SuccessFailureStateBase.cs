/*
 * Base for states that do one unit of work and branch on the outcome: success continues to the
 * Next state, while failure or an exception goes to the Fail state. Enter picks the branch by
 * setting the next-state id, which the walker then resolves through the inherited transition.
 */
using Exortech.NetReflector;
using log4net;
using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine
{
    public abstract class SuccessFailureStateBase : AutoTransitionStateBase
	{
		private readonly ILog _logger = LogManager.GetLogger(typeof(SuccessFailureStateBase));

		private string _successStateId;
		private string _failureStateId;

        protected SuccessFailureStateBase() { }

        protected SuccessFailureStateBase(string id, string nextId, string failId)
			: base(id, nextId)
		{
			NextStateDefaultId = nextId;
			_failureStateId = failId;
		}

		/// <summary>
		/// Implementing classes must perform all aspects of a unit of work for the machine and
		/// return success or failure.  Success state to transition to is state transition base classes next state,
		/// failure state to transition to is specified as FailureStateId.
		/// </summary>
		/// <param name="context">Runtime context for processing</param>
		/// <returns>true if all work performed successfully; otherwise false.</returns>
		protected abstract bool ProcessSuccessFailOperation(IStateWalkerContext context);

		protected bool OperationSucceeded 
		{ 
			// SetNextState with an id clears any cached state, so the chosen branch is resolved
			// again on every entry.
			set { SetNextState(value ? _successStateId : _failureStateId); }
		}

		[ReflectorProperty("Fail", Required = true)]
		public string FailureStateId
		{
			get { return _failureStateId; }
			set { _failureStateId = value; }
		}

		public string SuccessStateId
		{
			get
			{
				VerifySuccessStateId();

				return _successStateId;
			}
			set
			{
				_successStateId = value;
			}
		}

		private void VerifySuccessStateId()
		{
			// Success defaults to the Next attribute when it isn't set explicitly.
			if (string.IsNullOrEmpty(_successStateId))
			{
				_successStateId = NextStateDefaultId;
			}
		}

		public override void Enter(IStateWalkerContext context)
		{
			VerifySuccessStateId();
			// Failure is chosen before the work runs, so an exception leaves the state on its Fail
			// branch.
			OperationSucceeded = false;
			try
			{
				OperationSucceeded = ProcessSuccessFailOperation(context);
			}
			catch (System.Exception e)
			{
				_logger.Error("Caught exception in state walker.", e);
				// The fault is recorded as a Fault status, with the state's type name as its
				// parameters.
				context.UpdateStatus(this, new StatusEventArgs(string.Empty, @"Fault", StatusLevel.Error) { Parameters = GetType().Name });
			}
		}
	}
}
