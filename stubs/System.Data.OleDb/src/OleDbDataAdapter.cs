/*
 * Stub of System.Data.OleDb: fills data sets from, and writes their changes back to, the SQLite
 * database through the four OleDbCommands; the work is DbDataAdapter's. RowUpdating and RowUpdated
 * are raised around each row written.
 */
using System.Data.Common;

namespace System.Data.OleDb
{
    public delegate void OleDbRowUpdatingEventHandler(object sender, OleDbRowUpdatingEventArgs e);

    public delegate void OleDbRowUpdatedEventHandler(object sender, OleDbRowUpdatedEventArgs e);

    /// <summary>
    /// Only the parameterless constructor exists here; the real OleDbDataAdapter also takes a
    /// select command, or its text with a connection or a connection string.
    /// </summary>
    public sealed class OleDbDataAdapter : DbDataAdapter, IDbDataAdapter
    {
        public event OleDbRowUpdatingEventHandler RowUpdating;

        public event OleDbRowUpdatedEventHandler RowUpdated;

        public new OleDbCommand SelectCommand { get; set; }

        public new OleDbCommand InsertCommand { get; set; }

        public new OleDbCommand UpdateCommand { get; set; }

        public new OleDbCommand DeleteCommand { get; set; }

        IDbCommand IDbDataAdapter.SelectCommand
        {
            get => SelectCommand;
            set => SelectCommand = (OleDbCommand)value;
        }

        IDbCommand IDbDataAdapter.InsertCommand
        {
            get => InsertCommand;
            set => InsertCommand = (OleDbCommand)value;
        }

        IDbCommand IDbDataAdapter.UpdateCommand
        {
            get => UpdateCommand;
            set => UpdateCommand = (OleDbCommand)value;
        }

        IDbCommand IDbDataAdapter.DeleteCommand
        {
            get => DeleteCommand;
            set => DeleteCommand = (OleDbCommand)value;
        }

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            => new OleDbRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);

        protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            => new OleDbRowUpdatingEventArgs(dataRow, command, statementType, tableMapping);

        protected override void OnRowUpdated(RowUpdatedEventArgs value) => RowUpdated?.Invoke(this, (OleDbRowUpdatedEventArgs)value);

        protected override void OnRowUpdating(RowUpdatingEventArgs value) => RowUpdating?.Invoke(this, (OleDbRowUpdatingEventArgs)value);
    }

    public sealed class OleDbRowUpdatingEventArgs : RowUpdatingEventArgs
    {
        public OleDbRowUpdatingEventArgs(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(dataRow, command, statementType, tableMapping)
        {
        }
    }

    public sealed class OleDbRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public OleDbRowUpdatedEventArgs(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(dataRow, command, statementType, tableMapping)
        {
        }
    }
}
