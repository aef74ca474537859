using System;
using System.Threading;

namespace Tormera.Common
{
    /// <summary>
    /// A mutex shared by all the programs of the product on this machine.
    /// </summary>
    public sealed class ProductMutex : IDisposable
    {
        private readonly Mutex _mutex;

        internal ProductMutex(string name)
        {
            Name = name;
            _mutex = new Mutex(false, name);
        }

        public string Name { get; }

        public bool WaitOne(TimeSpan timeout, bool exitContext)
        {
            try
            {
                return _mutex.WaitOne(timeout, exitContext);
            }
            catch (AbandonedMutexException)
            {
                // The program that held it ended without releasing it: this one holds it now.
                return true;
            }
        }

        public bool WaitOne(TimeSpan timeout)
        {
            return WaitOne(timeout, false);
        }

        public void ReleaseMutex()
        {
            _mutex.ReleaseMutex();
        }

        public void Dispose()
        {
            _mutex.Dispose();
        }
    }
}
