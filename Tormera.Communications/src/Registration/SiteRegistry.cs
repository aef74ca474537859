/*
 * StructureMap registrations of the sites: the site repository, the step of a site deletion that
 * removes the site's data folder, and the archive hook that pauses and reloads the channels around
 * a restore.
 */
using StructureMap;
using Tormera.Common;

namespace Tormera.Communications.Registration
{
    public class SiteRegistry : global::StructureMap.Registry
    {
        public SiteRegistry()
        {
            For<ISiteRepository>().ContainerScoped().Use<SiteRepository>();
            For<ISiteDeletionSequenceOperation>().Add<DeleteDataAssociatedWithSite>();
            // The handler works without restore notifications where the application has none.
            For<IArchiveAndRestoreHandler>().Add<CommunicationsArchiveAndRestoreHandler>()
                .Ctor<IArchiveNotification>().Is(context => context.TryGetInstance<IArchiveNotification>());
        }
    }
}
