/*
 * Adds the scheduler's task database to backups and restores, and keeps the scheduling Windows
 * service stopped during the file copy. The host calls a prepare step, then Archive or Restore,
 * then a completion step. Prepare stops the service if it is running and records that; completion
 * restarts it only in that case. Archive and Restore resolve the database path from a property
 * setting relative to the all-users application-data folder, where the scheduler keeps it, and
 * copy it under a fixed entry name.
 */
using System;

using log4net;

using Tormera.Common;
using Tormera.Common.Services;
using System.ServiceProcess;

namespace Tormera.Scheduling.GUI
{
    public class SchedulerArchiveAndRestore : ArchiveAndRestoreBase, IDisposable
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(SchedulerArchiveAndRestore));
        /// <summary>
        /// Set when StopSchedulerService finds the service running, and cleared at the start of
        /// each StopSchedulerService.
        /// </summary>
        private bool _serviceWasRunning;
        private readonly ServiceController _controller;

        public SchedulerArchiveAndRestore()
        {
            _controller = new ServiceController();
            // An InvalidOperationException while assigning the name is logged and swallowed, so
            // construction still succeeds.
            try
            {
                _controller.ServiceName = Constants.SchedulerWindowsServiceName;
            }
            catch (InvalidOperationException)
            {
                _logger.WarnFormat(
                    "Unable to locate the {0} service on this machine.", _controller.ServiceName);
            }
        }

        public override bool PrepareArchive(IArchiveContext context)
        {
            StopSchedulerService();
            return base.PrepareArchive(context);
        }

        public override bool Archive(IArchiveContext context)
        {
            var settings = ObjectFactory.TryGetInstance<IPropertyService>();
            var fileUtility = new FileUtility(null);
            // GetAbsolutePath resolves the stored setting against the all-users application-data
            // folder before the file is added.
            var databasePath = fileUtility.GetAbsolutePath(
                settings.GetValue<string>(GuiDisplaySchedulerText.SchedulerDataPropertyName),
                StandardFolder.AllUserApplicationData);

            return context.ArchiveFile("ScheduledTasks.mdb", databasePath);
        }

        public override bool ArchiveComplete(IArchiveContext context)
        {
            RestartSchedulerService();
            return base.ArchiveComplete(context);
        }

        public override bool PrepareRestore(IArchiveContext context)
        {
            StopSchedulerService();
            return base.PrepareRestore(context);
        }

        public override bool Restore(IArchiveContext context)
        {
            var settings = ObjectFactory.TryGetInstance<IPropertyService>();
            var fileUtility = new FileUtility(null);
            var databasePath = fileUtility.GetAbsolutePath(
                settings.GetValue<string>(GuiDisplaySchedulerText.SchedulerDataPropertyName),
                StandardFolder.AllUserApplicationData);

            // Uses the same entry name as Archive, so a restore reads back the file an archive
            // wrote.
            return context.RestoreFile("ScheduledTasks.mdb", databasePath);
        }

        public override bool RestoreComplete(IArchiveContext context)
        {
            RestartSchedulerService();
            return base.RestoreComplete(context);
        }

        /// <summary>
        /// Waits up to 90 seconds for the service to stop. A timeout or invalid operation is only
        /// logged, so the archive or restore step still runs.
        /// </summary>
        private void StopSchedulerService()
        {
            _serviceWasRunning = false;

            try
            {
                if (_controller.Status == ServiceControllerStatus.Running)
                {
                    _serviceWasRunning = true;
                    _controller.Stop();
                    _controller.WaitForStatus(ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 90));
                }
            }
            catch (System.ServiceProcess.TimeoutException)
            {
                _logger.WarnFormat(
                    "Service {0} did not stop in a timely manner. (Allowed 90 seconds)",
                    _controller.ServiceName);
            }
            catch (InvalidOperationException)
            {
                _logger.WarnFormat(
                     "An Invalid Operation was signaled attempting to stop the {0} service.",
                     _controller.ServiceName);
            }
        }

        private void RestartSchedulerService()
        {
            try
            {
                // Starts the service only if it is stopped now and was running before the prepare
                // step, so a service that was already stopped stays stopped.
                if (_controller.Status == ServiceControllerStatus.Stopped && _serviceWasRunning)
                {
                    _controller.Start();
                    _controller.WaitForStatus(ServiceControllerStatus.Running, new TimeSpan(0, 0, 90));
                }
            }
            catch (System.ServiceProcess.TimeoutException)
            {
                _logger.WarnFormat(
                    "Service {0} did not start in a timely manner (allowed 90 seconds).",
                    _controller.ServiceName);
            }
            catch (InvalidOperationException)
            {
                _logger.WarnFormat(
                    "An Invalid Operation was signaled attempting to start the {0} service.",
                    _controller.ServiceName);
            }
        }

        public void Dispose()
        {
            _controller?.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
