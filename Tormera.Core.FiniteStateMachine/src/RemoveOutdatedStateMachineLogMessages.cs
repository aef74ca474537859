/*
 * Deletes stored state machine log messages logged more than three months before the current UTC
 * time, one entity at a time, as one of the container's verify-and-repair steps.
 */
using System;
using System.Linq;
using Tormera.Common.Data;
using DorriVia;

namespace Tormera.Core.FiniteStateMachine
{
	/// <summary>
	/// Class removes StateMachine log messages from the StateMachineService Database
	/// that are older than 3 months old.  Ran at logon.
	/// </summary>
	class RemoveOutdatedStateMachineLogMessages : IVerifyAndRepair
	{
		private readonly DataPersistence _persistUsing;

		public RemoveOutdatedStateMachineLogMessages(IDataPersistence persistUsing)
		{
			_persistUsing = persistUsing as DataPersistence;
		}

		public void VerifyAndRepair()
		{
			// AddMonths moves to the target month's last day when the current day number doesn't
			// exist in that month.
			var removeEarlierThan = DateTime.UtcNow.AddMonths(-3);
			foreach (var m in _persistUsing.Query<StateMachineMessage>(f => f.Where(p => p.LoggedAt < removeEarlierThan)))
			{
				_persistUsing.Delete(m);
			}
		}
	}
}
