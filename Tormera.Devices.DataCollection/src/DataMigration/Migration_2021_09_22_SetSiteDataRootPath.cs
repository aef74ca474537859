/*
 * When the SiteDataRoot value in the Properties table is a relative path, this step resolves it
 * against both the migration source and destination folders. If the two resolved paths differ, it
 * stores the source-resolved path in OS-native form. Absolute paths are left as they are.
 */
using Tormera.Common.Data;
using NHibernate;
using Tormera.Core.IO;
using Tormera.Devices.DataCollection.Common;

// ReSharper disable StringLiteralTypo, JoinDeclarationAndInitializer

namespace Tormera.Devices.DataCollection.DataMigration
{
	internal class Migration_2021_09_22_SetSiteDataRootPath : IDataMigration
	{
		#region Private Constants ...

		private const string SiteDataQuery = @"SELECT Value FROM Properties where Key= 'SiteDataRoot'";
		private const string UpdateSiteDataRootPath = "UPDATE Properties SET Value = :siteDataPath WHERE Key = 'SiteDataRoot'";

		#endregion Private Constants ...

		#region IDataMigration Members ...

		public int StepNumber { get; } = 8;

		public void Process(ISession session, IDataMigrationContext migrationContext)
		{
			// UniqueResult returns the single Value of the SiteDataRoot row. The query expects at
			// most one such row.
			string currentSiteDorriViaRoot = (string)session.CreateSQLQuery(SiteDataQuery).UniqueResult();
			DirectoryPath siteDataRoot = new DirectoryPath(currentSiteDorriViaRoot);
			
			if (siteDataRoot.IsRelative)
			{
				DirectoryPath newSiteDorriViaRoot = MigrationParameters.MigrationSourceFolder.Combine(siteDataRoot).Collapse();
				DirectoryPath migratedDorriViaRoot = MigrationParameters.MigrationDestinationFolder.Combine(siteDataRoot).Collapse();

				// When the two resolved paths are equal, the stored value is left unchanged and
				// nothing is written or flushed.
				if (!migratedDorriViaRoot.Equals(newSiteDorriViaRoot))
				{					
					session.CreateSQLQuery(UpdateSiteDataRootPath)
						.SetParameter("siteDataPath", newSiteDorriViaRoot.ToOsNativeString())
						.ExecuteUpdate();
					// Flushing pushes pending session work to the database right after the raw
					// UPDATE.
					session.Flush();
				}
			}
		}

		#endregion IDataMigration Members ...
	}
}
