/*
 * The tasks a device offers, by the task interface callers ask for: Add registers how to make a
 * task (a later Add for the same interface replaces an earlier one, so a device's own tasks
 * replace the fallbacks a derived factory installs), Create makes a new one (null when the
 * interface has none).
 */
using System;
using System.Collections.Generic;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.Common
{
    public class CommandFactory
    {
        private readonly Dictionary<Type, Func<ITormeraCommand>> _creators = new Dictionary<Type, Func<ITormeraCommand>>();

        public void Add<T>(Func<T> create) where T : class, ITormeraCommand
        {
            _creators[typeof(T)] = create;
        }

        public bool Supports<T>() where T : class
        {
            return _creators.ContainsKey(typeof(T));
        }

        public T Create<T>() where T : class
        {
            return _creators.TryGetValue(typeof(T), out var create) ? create() as T : null;
        }
    }
}
