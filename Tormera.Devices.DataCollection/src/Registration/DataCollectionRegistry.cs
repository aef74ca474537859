/*
 * StructureMap registrations of the data collection devices: the device types, the import of
 * data files (one notifier for the application, so that those who watch imports hear of every
 * one), the site helper, and the site deletion step that removes a site's studies. The data
 * migrations and repair steps are found by the start-up itself, the NHibernate maps by the
 * session factory.
 */
using StructureMap;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.Commands;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.Registration
{
    public class DataCollectionRegistry : Registry
    {
        public DataCollectionRegistry()
        {
            For<IDeviceTypeMetadata>().Add<Adr6000DeviceTypeMetadata>();

            For<ImportNotifier>().Singleton().Use<ImportNotifier>();
            For<IImportNotifier>().Use(c => c.GetInstance<ImportNotifier>());
            For<ISiteHelper>().Use<SiteHelper>();
            For<IDataPersistenceOperations>().Use<DataPersistenceOperations>();
            For<IWpfCommand<ImportFilesCommandParameters>>().Use<ImportFilesCommand>();

            For<ISiteDeletionSequenceOperation>().Add<RemoveImportedStudyDetailsForSite>();
        }
    }
}
