/*
 * Tells NHibernate how to reach SQLite through Microsoft.Data.Sqlite: the base class loads the
 * connection and command types by name at run time, and the overrides set provider abilities, such
 * as one open reader at a time.
 */
using NHibernate.Driver;

namespace Tormera.Common.Data
{
    /// <summary>
    /// The NHibernate driver of SQLite through Microsoft.Data.Sqlite.
    /// </summary>
    public class MicrosoftDataSqliteDriver : ReflectionBasedDriver
    {
        public MicrosoftDataSqliteDriver()
            : base("Microsoft.Data.Sqlite", "Microsoft.Data.Sqlite", "Microsoft.Data.Sqlite.SqliteConnection", "Microsoft.Data.Sqlite.SqliteCommand")
        {
        }

        public override bool UseNamedPrefixInSql => true;

        public override bool UseNamedPrefixInParameter => true;

        public override string NamedPrefix => "@";

        public override bool SupportsMultipleOpenReaders => false;

        public override bool SupportsMultipleQueries => true;

        public override bool SupportsNullEnlistment => false;

        public override bool HasDelayedDistributedTransactionCompletion => true;
    }
}
