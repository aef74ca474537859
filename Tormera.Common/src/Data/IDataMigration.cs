using NHibernate;

namespace Tormera.Common.Data
{
    /// <summary>
    /// One step that brings the settings database from the schema version before
    /// <see cref="StepNumber"/> to that version.
    /// </summary>
    public interface IDataMigration
    {
        int StepNumber { get; }

        void Process(ISession session, IDataMigrationContext migrationContext);
    }
}
