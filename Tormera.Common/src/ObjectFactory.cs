using System;
using System.Collections.Generic;
using StructureMap;

namespace Tormera.Common
{
    /// <summary>
    /// The application's one container. The start-up (Tormera.Common.Registration) fills it from
    /// the registries of the application's assemblies; everything else asks it for instances.
    /// </summary>
    public static class ObjectFactory
    {
        private static readonly object Padlock = new object();
        private static IContainer _container = new Container();

        public static IContainer Container
        {
            get
            {
                lock (Padlock)
                {
                    return _container;
                }
            }
        }

        /// <summary>
        /// Replaces the container with a new one built by <paramref name="action"/>.
        /// </summary>
        public static IContainer Initialize(Action<ConfigurationExpression> action)
        {
            var container = new Container(action);
            IContainer previous;
            lock (Padlock)
            {
                previous = _container;
                _container = container;
            }

            previous.Dispose();
            return container;
        }

        public static T GetInstance<T>()
        {
            return Container.GetInstance<T>();
        }

        public static T GetNamedInstance<T>(string name)
        {
            return Container.GetInstance<T>(name);
        }

        public static T TryGetInstance<T>()
        {
            return Container.TryGetInstance<T>();
        }

        public static T TryGetInstance<T>(string name)
        {
            return Container.TryGetInstance<T>(name);
        }

        public static IEnumerable<T> GetAllInstances<T>()
        {
            return Container.GetAllInstances<T>();
        }
    }
}
