/*
 * Stub of System.Data.OleDb: the OLE DB data types the parameters are declared with. SQLite takes
 * each value as it is, so the type is not handed on.
 */
namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3,
        BigInt = 20,
        VarWChar = 202,
        Char = 129,
        DBTimeStamp = 135,
        LongVarChar = 201
    }
}
