/*
 * The tasks a device offers, by the task interface callers ask for: Add registers how to make a
 * task (a later Add for the same interface replaces an earlier one, so a device's own tasks
 * replace the fallbacks a derived factory installs), Create makes a new one (null when the
 * interface has none). The makers are kept by the interface's full name.
 */
using System.Collections.Generic;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.Common
{
    public class CommandFactory : ICommandFactoryInternal
    {
        private readonly Dictionary<string, CreateCommand> _tasks = new Dictionary<string, CreateCommand>();

        public Dictionary<string, CreateCommand> TaskDictionary => _tasks;

        public void Add<TType>(CreateCommand method) where TType : ITormeraCommand
        {
            _tasks[typeof(TType).FullName] = method;
        }

        public T Create<T>() where T : class
        {
            return _tasks.TryGetValue(typeof(T).FullName, out var create) ? create() as T : null;
        }
    }
}
