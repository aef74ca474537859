/*
 * Static access to the one StructureMap container of the process, for code that is not built by
 * the container itself.
 */
using System.Collections.Generic;
using StructureMap;

namespace Tormera.Common
{
    public static class ObjectFactory
    {
        private static readonly object LockObject = new object();
        private static IContainer _container;

        public static IContainer Container
        {
            get
            {
                lock (LockObject)
                {
                    return _container ??= new Container();
                }
            }
        }

        public static T GetInstance<T>() => Container.GetInstance<T>();

        public static T TryGetInstance<T>() => Container.TryGetInstance<T>();

        public static T TryGetInstance<T>(string name) => Container.TryGetInstance<T>(name);

        public static T GetNamedInstance<T>(string name) => Container.GetInstance<T>(name);

        public static IEnumerable<T> GetAllInstances<T>() => Container.GetAllInstances<T>();
    }
}
