/*
 * Stand-in for System.ServiceProcess.ServiceBase off Windows, where the Windows service control
 * manager that hosts a service does not exist (the package's ServiceBase throws
 * PlatformNotSupportedException there). The service runs as a plain process: Run starts each
 * service and keeps the process until it is asked to end (Ctrl+C, SIGTERM) or every service has
 * stopped itself; then it stops those still running.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.ServiceProcess
{
    public class ServiceBase : Component
    {
        private readonly ManualResetEventSlim _stopped = new ManualResetEventSlim();
        private int _stopRequested;

        public string ServiceName { get; set; } = string.Empty;

        public static void Run(ServiceBase[] services)
        {
            using var askedToEnd = new ManualResetEventSlim();
            Action<PosixSignalContext> end = context =>
            {
                context.Cancel = true;
                askedToEnd.Set();
            };
            using (PosixSignalRegistration.Create(PosixSignal.SIGINT, end))
            using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, end))
            {
                // A service started by the control manager with no start parameters gets none.
                foreach (var service in services)
                {
                    service.OnStart(Array.Empty<string>());
                }

                foreach (var service in services)
                {
                    WaitHandle.WaitAny(new[] { service._stopped.WaitHandle, askedToEnd.WaitHandle });
                }
            }

            foreach (var service in services)
            {
                service.Stop();
            }
        }

        /// <summary>
        /// Stops the service (once): runs its OnStop, after which Run no longer waits for it.
        /// </summary>
        public void Stop()
        {
            if (Interlocked.Exchange(ref _stopRequested, 1) == 0)
            {
                OnStop();
                _stopped.Set();
            }
        }

        protected virtual void OnStart(string[] args)
        {
        }

        protected virtual void OnStop()
        {
        }
    }
}
