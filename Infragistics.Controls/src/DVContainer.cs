/*
 * Keeps one process-wide table that maps a type's simple name to a factory delegate. Callers
 * register one factory per name, then ask for a new object by the same type. A lookup returns that
 * factory's result, or throws an exception whose message comes from the caller's callback.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Infragistics.Controls
{
	[TSImportModule("igniteui-core/type", "TypeRegistrar")]
    [DontObfuscate]
    class DVContainer
    {

        private static DVContainer _instance;
        public static DVContainer Instance
        {
            get { 
                if (_instance == null)
                {
	                // Stores the new instance only if the field is still null, so threads racing
	                // on first access all return whichever instance won the exchange.
	                System.Threading.Interlocked.CompareExchange(ref _instance, new DVContainer(), null);
                }
                return _instance;
            }
        }

        private Dictionary<string, Func<object>> _factories = new Dictionary<string, Func<object>>();

        private DVContainer()
        {
        }

        public void RegisterFactory(Type interfaceType, Func<object> createInstance)
        {
	        lock (_factories)
	        {
                // The key is the simple type name without its namespace, and Dictionary.Add throws
                // if that name is already registered.
                _factories.Add(interfaceType.Name, createInstance);
	        }
        }

        public object CreateInstance(Type interfaceType, Func<string> errorMessage)
        {
            lock (_factories)
            {
                if (_factories.ContainsKey(interfaceType.Name))
                {
                    return _factories[interfaceType.Name]();
                }
            }
            // The message callback runs only on a miss, after the lock has been released.
            throw new Exception(errorMessage());
        }
    }
}
