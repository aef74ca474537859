/*
 * Stub of System.Data.OleDb: the rows of a query on the SQLite database, with the types Jet gives
 * them. The declared type of a column decides its .NET type: integer columns are Int32 (a Jet Long
 * Integer or AutoNumber), date and time columns DateTime, real columns Double, blobs byte[], all
 * others String; a declared length, as in VARCHAR(255), is the column's size.
 */
using System.Collections;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader _reader;
        private readonly SqliteCommand _command;

        internal OleDbDataReader(SqliteDataReader reader, SqliteCommand command)
        {
            _reader = reader;
            _command = command;
        }

        public override int Depth => _reader.Depth;

        public override int FieldCount => _reader.FieldCount;

        public override bool HasRows => _reader.HasRows;

        public override bool IsClosed => _reader.IsClosed;

        public override int RecordsAffected => _reader.RecordsAffected;

        public override object this[int ordinal] => GetValue(ordinal);

        public override object this[string name] => GetValue(GetOrdinal(name));

        public override bool Read() => _reader.Read();

        public override bool NextResult() => _reader.NextResult();

        public override void Close()
        {
            _reader.Close();
            _command.Dispose();
        }

        public override string GetName(int ordinal) => _reader.GetName(ordinal);

        public override int GetOrdinal(string name) => _reader.GetOrdinal(name);

        /// <summary>
        /// Gives SQLite's declared type name; the real OleDbDataReader gives an OLE DB type name
        /// such as DBTYPE_WVARCHAR.
        /// </summary>
        public override string GetDataTypeName(int ordinal) => _reader.GetDataTypeName(ordinal);

        public override Type GetFieldType(int ordinal) => JetType(_reader.GetDataTypeName(ordinal));

        public override bool IsDBNull(int ordinal) => _reader.IsDBNull(ordinal);

        public override object GetValue(int ordinal)
        {
            if (_reader.IsDBNull(ordinal))
            {
                return DBNull.Value;
            }

            var type = GetFieldType(ordinal);
            if (type == typeof(int)) return _reader.GetInt32(ordinal);
            if (type == typeof(DateTime)) return _reader.GetDateTime(ordinal);
            if (type == typeof(double)) return _reader.GetDouble(ordinal);
            if (type == typeof(byte[])) return _reader.GetFieldValue<byte[]>(ordinal);
            return _reader.GetString(ordinal);
        }

        public override int GetValues(object[] values)
        {
            var count = Math.Min(values.Length, FieldCount);
            for (var ordinal = 0; ordinal < count; ordinal++)
            {
                values[ordinal] = GetValue(ordinal);
            }

            return count;
        }

        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(GetValue(ordinal), CultureInfo.InvariantCulture);

        public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal), CultureInfo.InvariantCulture);

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => _reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);

        public override char GetChar(int ordinal) => Convert.ToChar(GetValue(ordinal), CultureInfo.InvariantCulture);

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => _reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);

        public override DateTime GetDateTime(int ordinal) => Convert.ToDateTime(GetValue(ordinal), CultureInfo.InvariantCulture);

        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture);

        public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture);

        public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture);

        public override Guid GetGuid(int ordinal) => _reader.GetGuid(ordinal);

        public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture);

        public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture);

        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture);

        public override string GetString(int ordinal) => Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture);

        public override IEnumerator GetEnumerator() => new DbEnumerator(this);

        /// <summary>
        /// The schema of the rows, with the column types and sizes described above; as with Jet, key
        /// columns hold no nulls and no column is read-only.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            var schema = _reader.GetSchemaTable();
            foreach (DataRow column in schema.Rows)
            {
                column[SchemaTableColumn.DataType] = JetType(Convert.ToString(column["DataTypeName"], CultureInfo.InvariantCulture));
                var declaredType = DeclaredType(column[SchemaTableColumn.BaseTableName] as string, column[SchemaTableColumn.BaseColumnName] as string);
                var size = Regex.Match(declaredType, @"\((\d+)\)");
                // A column with no declared length gets -1 here, where the real provider gives
                // every column a size, such as 4 for a Long Integer.
                column[SchemaTableColumn.ColumnSize] = size.Success ? int.Parse(size.Groups[1].Value, CultureInfo.InvariantCulture) : -1;
                if (true.Equals(column[SchemaTableColumn.IsKey]))
                {
                    column[SchemaTableColumn.AllowDBNull] = false;
                }

                if (schema.Columns.Contains(SchemaTableOptionalColumn.IsReadOnly))
                {
                    column[SchemaTableOptionalColumn.IsReadOnly] = false;
                }
            }

            return schema;
        }

        /// <summary>
        /// The type a table's column is declared with, with its length (SQLite's schema leaves the
        /// length out); empty for a column of no table.
        /// </summary>
        private string DeclaredType(string table, string column)
        {
            if (string.IsNullOrEmpty(table) || string.IsNullOrEmpty(column))
            {
                return string.Empty;
            }

            using var command = _command.Connection.CreateCommand();
            command.CommandText = "SELECT type FROM pragma_table_info($table) WHERE name = $column";
            command.Parameters.AddWithValue("$table", table);
            command.Parameters.AddWithValue("$column", column);
            return Convert.ToString(command.ExecuteScalar(), CultureInfo.InvariantCulture) ?? string.Empty;
        }

        private static Type JetType(string declaredType)
        {
            // Names the rules below miss read as String, so a BIT, YESNO, CURRENCY or DECIMAL
            // column gives text here, where Jet gives Boolean or Decimal.
            var type = (declaredType ?? string.Empty).ToUpperInvariant();
            if (type.Contains("INT")) return typeof(int);
            if (type.Contains("DATE") || type.Contains("TIME")) return typeof(DateTime);
            if (type.Contains("REAL") || type.Contains("FLOA") || type.Contains("DOUB")) return typeof(double);
            if (type.Contains("BLOB")) return typeof(byte[]);
            return typeof(string);
        }
    }
}
