/*
 * Stub of System.Data.OleDb: a command run on the SQLite database of its OleDbConnection. Each
 * execution hands the text and the current parameter values on to a new SqliteCommand; SQLite
 * errors come out as OleDbException.
 */
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        private const CommandBehavior SupportedBehavior =
            CommandBehavior.SequentialAccess | CommandBehavior.SingleResult | CommandBehavior.SingleRow | CommandBehavior.CloseConnection;

        private readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

        public override string CommandText { get; set; } = string.Empty;

        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        public new OleDbConnection Connection { get; set; }

        public new OleDbParameterCollection Parameters => _parameters;

        protected override DbConnection DbConnection
        {
            get => Connection;
            set => Connection = (OleDbConnection)value;
        }

        protected override DbParameterCollection DbParameterCollection => _parameters;

        protected override DbTransaction DbTransaction { get; set; }

        /// <summary>
        /// Does nothing here; the real OleDbCommand asks the provider to stop the running command.
        /// </summary>
        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            using var command = CreateSqliteCommand();
            return Run(command.ExecuteNonQuery);
        }

        public override object ExecuteScalar()
        {
            using var command = CreateSqliteCommand();
            return Run(command.ExecuteScalar);
        }

        public new OleDbDataReader ExecuteReader() => (OleDbDataReader)ExecuteDbDataReader(CommandBehavior.Default);

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var command = CreateSqliteCommand();
            // KeyInfo and SchemaOnly are dropped from the behavior here, unlike the real class.
            return new OleDbDataReader(Run(() => command.ExecuteReader(behavior & SupportedBehavior)), command);
        }

        protected override DbParameter CreateDbParameter() => new OleDbParameter();

        private SqliteCommand CreateSqliteCommand()
        {
            var command = Connection.SqliteConnection.CreateCommand();
            command.CommandText = CommandText;
            command.CommandTimeout = CommandTimeout;
            // Parameters bind to SQLite by name and CommandType is ignored; the real OleDb
            // provider binds parameters by position to ? markers in the text.
            foreach (OleDbParameter parameter in _parameters)
            {
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
            }

            return command;
        }

        private static T Run<T>(Func<T> execute)
        {
            try
            {
                return execute();
            }
            catch (SqliteException exception)
            {
                throw new OleDbException(exception.Message, exception);
            }
        }
    }
}
