/*
 * Registers the scheduler engine, the factory that makes stored tasks, and the five-second clock
 * that the task store polls with. The engine and the clock are one each for the container.
 */
using StructureMap;
using Tormera.Common;
using Tormera.Scheduling.Interfaces;

namespace Tormera.Scheduling.Registration
{
    public class SchedulerRegistry : Registry
    {
        public SchedulerRegistry()
        {
            For<IScheduler>().Singleton().Use<Scheduler>();
            For<IScheduledTaskFactory>().Use<ScheduledTaskFactory>();
            For<ITimeUpdate>().Singleton().Use<TimeUpdate>();
        }
    }
}
