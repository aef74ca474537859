/*
 * Stub of System.Data.OleDb (Jet/ACE OLE DB, Windows only): a connection that opens the database
 * file named by "Data Source" in an OLE DB connection string as a SQLite database through
 * Microsoft.Data.Sqlite. The other keys of the connection string (provider, Jet options) are
 * ignored. As with Jet, the file must exist.
 */
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        private string _connectionString = string.Empty;
        private SqliteConnection _connection = new SqliteConnection();

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal SqliteConnection SqliteConnection => _connection;

        public override string ConnectionString
        {
            get => _connectionString;
            set
            {
                _connectionString = value ?? string.Empty;
                var oleDb = new DbConnectionStringBuilder { ConnectionString = _connectionString };
                var sqlite = new SqliteConnectionStringBuilder
                {
                    DataSource = oleDb.TryGetValue("Data Source", out var dataSource) ? Convert.ToString(dataSource) : string.Empty,
                    Mode = SqliteOpenMode.ReadWrite
                };
                // Setting the string while open closes the current database here; the real
                // OleDbConnection throws InvalidOperationException instead.
                _connection.Dispose();
                _connection = new SqliteConnection(sqlite.ToString());
            }
        }

        public override string Database => string.Empty;

        public override string DataSource => _connection.DataSource;

        public override string ServerVersion => _connection.ServerVersion;

        public override ConnectionState State => _connection.State;

        public override void Open()
        {
            try
            {
                _connection.Open();
            }
            catch (SqliteException exception)
            {
                throw new OleDbException(exception.Message, exception);
            }
        }

        public override void Close() => _connection.Close();

        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();

        public new OleDbCommand CreateCommand() => new OleDbCommand { Connection = this };

        protected override DbCommand CreateDbCommand() => CreateCommand();

        /// <summary>
        /// Transactions throw NotSupportedException in this stub; the real OleDbConnection begins
        /// one on the provider.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _connection.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
