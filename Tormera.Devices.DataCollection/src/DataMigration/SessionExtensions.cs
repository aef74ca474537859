using NHibernate;

namespace Tormera.Devices.DataCollection.DataMigration
{
	internal static class SessionExtensions
	{
		public static bool FieldExistsInTable(this ISession session, string tableName, string fieldName)
		{
			var query = session.CreateSQLQuery(@"SELECT COUNT(*) AS CNTREC FROM pragma_table_info(:tableName) WHERE name = :fieldName");
			query.SetParameter<string>("tableName", tableName);
			query.SetParameter<string>("fieldName", fieldName);
			// The count is 0 when either the table or the column is absent.
			long rowCount = query.UniqueResult<long>();
			return rowCount > 0;
		}
	}
}
