using Tormera.Common.Data;
using NHibernate;

namespace Tormera.Devices.DataCollection.DataMigration
{
	/// <summary>
	/// This step is currently a no-op.  It used to perform the work that Migration_2021_09_22_SetSiteDataRootPath
	/// does now.
	/// </summary>
	internal class Migration_2021_09_17_InsertSiteDataFromOldVersion : IDataMigration
	{
		public int StepNumber { get; } = 9;

		public void Process(ISession session, IDataMigrationContext migrationContext)
		{
			// No longer performs any work.
		}
	}
}
