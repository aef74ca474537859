/*
 * Stub of System.Data.OleDb: the error of a database operation, carrying the SQLite error.
 */
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbException : DbException
    {
        public OleDbException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
