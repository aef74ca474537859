using NHibernate;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.Data
{
    /// <summary>
    /// What a data migration is given: the database and a place to report to.
    /// </summary>
    public interface IDataMigrationContext
    {
        ISessionFactory SessionFactory { get; }

        ProgressViewModel PrimaryProgress { get; }

        void AppendToOutput(string format, params object[] param);

        void AppendToError(string format, params object[] param);
    }
}
