/*
 * NHibernate mapping that stores Filename in the StateMachineMessages table, joined to the base
 * log message row through SystemLogMessage_id and proxied as IStateMachineMessage.
 */
using NHibernate.Mapping.ByCode.Conformist;

namespace Tormera.Core.FiniteStateMachine
{
	public class StateMachineMessageMap : JoinedSubclassMapping<StateMachineMessage>
	{
		public StateMachineMessageMap()
		{
			Table("StateMachineMessages");

			this.Proxy(typeof(IStateMachineMessage));
			this.Key(map => map.Column("SystemLogMessage_id"));
			this.Property(x => x.Filename);
		}
	}
}
