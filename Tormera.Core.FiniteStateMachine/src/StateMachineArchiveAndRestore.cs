/*
 * Archives and restores one configuration file for a Windows service, stopping the service while
 * the file is handled. PrepareArchive and PrepareRestore call StopService, which records in
 * _serviceWasRunning whether it stopped a running service. ArchiveComplete and RestoreComplete
 * call RestartService, which reads that flag and starts the service again only in that case, so
 * each Prepare call must come before its Complete call on the same instance. Archive and Restore
 * resolve the same path and use the same entry name, so both must change together. Service-control
 * errors are logged as warnings instead of being thrown.
 */
using System;
using System.ServiceProcess;

using log4net;

using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine
{
    internal class StateMachineArchiveAndRestore : ArchiveAndRestoreBase, IDisposable
    {
        public StateMachineArchiveAndRestore()
        {
            _controller = new ServiceController();
            try
            {
                _controller.ServiceName = Constants.AutomaticProcessingWindowsServiceName;
            }
            catch (InvalidOperationException)
            {
                 _logger.WarnFormat("Unable to locate the {0} service on this machine.", _controller.ServiceName);
            }
        }

        public override bool PrepareArchive(IArchiveContext context)
        {
            StopService();

            return base.PrepareArchive(context);
        }

        public override bool Archive(IArchiveContext context)
        {
            var fileUtility = new FileUtility(null);
            // Resolved against StandardFolder.Configuration, the same way Restore resolves it.
            var psmFile = fileUtility.GetAbsolutePath(@".\Configuration\StateMachineService.psm", StandardFolder.Configuration);

            var succeeded = false;

            // Only ArgumentException is caught here; it is logged at debug level and the method
            // returns false. Other exceptions reach the caller.
            try
            {
                succeeded = context.ArchiveFile("StateMachineService.psm", psmFile);
            }
            catch (System.ArgumentException ex)
            {
                _logger.Debug("Caught exception attempting to perform archive operation", ex);
            }

            return succeeded;
        }

        public override bool ArchiveComplete(IArchiveContext context)
        {
            RestartService();
            return base.ArchiveComplete(context);
        }

        public override bool PrepareRestore(IArchiveContext context)
        {
            StopService();
            return base.PrepareRestore(context);
        }

        public override bool Restore(IArchiveContext context)
        {
            var fileUtility = new FileUtility(null);
            var psmFile = fileUtility.GetAbsolutePath(@".\Configuration\StateMachineService.psm", StandardFolder.Configuration);

            // Unlike Archive, nothing is caught here, so any exception from RestoreFile reaches
            // the caller.
            return context.RestoreFile("StateMachineService.psm", psmFile);
        }

        public override bool RestoreComplete(IArchiveContext context)
        {
            RestartService();

            return base.RestoreComplete(context);
        }

        private void StopService()
        {
            // Reset first so that a flag left from an earlier cycle can't restart a service that
            // isn't running now.
            _serviceWasRunning = false;

            try
            {
                // Only a Running service is stopped. A service in any other state leaves the flag
                // false, so RestartService won't start it.
                if (ServiceControllerStatus.Running == _controller.Status)
                {
                    _serviceWasRunning = true;

                    _controller.Stop();

                    // If the service is still stopping after 90 seconds, the TimeoutException
                    // below is logged and the flag stays true. RestartService then sees a status
                    // other than Stopped and doesn't start it.
                    _controller.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 90));
                }
            }
            catch (System.ServiceProcess.TimeoutException)
            {
                _logger.WarnFormat("Service {0} did not stop in a timely manner. (Allowed 90 seconds)", _controller.ServiceName);
            }
            catch (InvalidOperationException ex)
            {
                string msg = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "An Invalid Operation was signaled attempting to stop the {0} service.", _controller.ServiceName);
                _logger.Warn(msg, ex);
            }
        }

        private void RestartService()
        {
            try
            {
                // Example: a service that was Running gets stopped, so the status is Stopped and
                // the flag is true, and it is started. A service already stopped before Prepare
                // leaves the flag false and stays stopped.
                if ((ServiceControllerStatus.Stopped == _controller.Status) && (_serviceWasRunning))
                {
                    _controller.Start();

                    _controller.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 90));
                }
            }
            catch (System.ServiceProcess.TimeoutException)
            {
                _logger.WarnFormat("Service {0} did not start in a timely manner (allowed 90 seconds).", _controller.ServiceName);
            }
            catch (InvalidOperationException ex)
            {
                string msg = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "An Invalid Operation was signaled attempting to start the {0} service.", _controller.ServiceName);
                _logger.Warn(msg, ex);
            }
        }

        public void Dispose()
        {
            // The controller is released here, so service control on this instance can't be used
            // after Dispose.
            _controller?.Dispose();

            GC.SuppressFinalize(this);
        }

        private readonly ServiceController _controller;
        /// <summary>
        /// Links each Prepare call to its Complete call: StopService writes it and RestartService
        /// reads it.
        /// </summary>
        private bool _serviceWasRunning = false;
        private readonly ILog _logger = LogManager.GetLogger(typeof(StateMachineArchiveAndRestore));
    }
}
