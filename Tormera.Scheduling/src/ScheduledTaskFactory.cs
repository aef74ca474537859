/*
 * Makes scheduled tasks from their stored form: the task id is the name the task is registered
 * under as an IScheduledTask (its type's full name), and the settings text is parsed into the new
 * task's settings.
 */
using System;
using System.Globalization;
using StructureMap;
using Tormera.Scheduling.Interfaces;

namespace Tormera.Scheduling
{
    public class ScheduledTaskFactory : IScheduledTaskFactory
    {
        private readonly IContainer _container;

        public ScheduledTaskFactory(IContainer container)
        {
            _container = container;
        }

        /// <exception cref="ArgumentException">No task is registered under <paramref name="taskId"/>.</exception>
        public IScheduledTask CreateTask(string taskId)
        {
            var task = _container.TryGetInstance<IScheduledTask>(taskId);
            if (task == null)
            {
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "No scheduled task is registered as {0}.", taskId), nameof(taskId));
            }

            return task;
        }

        public IScheduledTask CreateTask(string taskId, string settings)
        {
            var task = CreateTask(taskId);
            task.Settings = task.Settings.Parse(settings);
            return task;
        }

        public bool HasTasks
        {
            get { return _container.Model.HasImplementationsFor<IScheduledTask>(); }
        }
    }
}
