using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Tormera.Common.Data
{
    /// <summary>
    /// Maps system log messages to the table SystemLogMessages: one row a message. Kinds of message
    /// with details of their own (e.g. the state machine's) join their own table to it.
    /// </summary>
    public class SystemLogMessageMap : ClassMapping<SystemLogMessage>
    {
        public SystemLogMessageMap()
        {
            Table("SystemLogMessages");
            Lazy(false);
            Id(x => x.Id, map => map.Generator(Generators.Identity));
            Property(x => x.LoggedAt);
            Property(x => x.Level);
            Property(x => x.Source);
            Property(x => x.MessageId);
            Property(x => x.Parameters);
            Property(x => x.Flags);
        }
    }
}
