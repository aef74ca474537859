/*
 * Registers PeriodicTask with StructureMap as an IScheduledTask, naming the registration after the
 * task's full type name.
 */
using Tormera.Scheduling.Interfaces;
using StructureMap;

namespace Tormera.Scheduling.TestTasks;

public class TestTasksRegistry : Registry
{
    public TestTasksRegistry() => For<IScheduledTask>().Add<PeriodicTask>().Named(typeof(PeriodicTask).FullName!);
}
