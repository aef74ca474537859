/*
 * Registers Autopoll with the container: the polling task as a scheduled task under its type's
 * full name (the task id a stored task is made from), the property defaults, the polling message
 * texts under their message source, the deletion of a deleted site's poll history, the station
 * list converter and the poll log each task writes to.
 */
using StructureMap;
using Tormera.Autopoll.Data;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Communications;
using Tormera.Scheduling.Interfaces;

namespace Tormera.Autopoll.Registration
{
    public class AutopollRegistry : Registry
    {
        public AutopollRegistry()
        {
            For<IScheduledTask>().Add<AutopollTask>().Named(typeof(AutopollTask).FullName);
            For<IPropertyInitializer>().Add<AutopollPropertyInitializer>();
            For<ILocalizedMessageProvider>().Add<AutopollMessageProvider>().Named(AutopollMessageProvider.MessageSource);
            For<ISiteDeletionSequenceOperation>().Add<DeletePollHistoryForSite>();
            For<IStationNameToStationConverter>().Use<StationNameToStationConverter>();
            For<AutopollLog>().Use<AutopollLog>();
        }
    }
}
