/*
 * Hosts the scheduler as a Windows service whose start-up work runs off the service-control
 * thread. OnStart clears the stop flag and queues PerformDelayedStartup, which runs common
 * initialisation and, if the resulting condition holds, wraps it in a ConditionBasedAction that
 * calls StartScheduler or AbortScheduler. StartScheduler and OnStop share _controllerLock and
 * _stopRequested, so a stop that arrives before the delayed start-up finishes prevents a
 * controller from being created. A running controller is stopped and cleared under the same lock.
 */
using System;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using log4net;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.Registration;
using Tormera.Core;

namespace Tormera.Scheduling
{
    public class SchedulerService : ServiceBase
    {
        private ScheduleController? _myController;
        private ConditionBasedAction? _expirationHandler;
        private readonly object _controllerLock = new object();
        /// <summary>
        /// Set by OnStop and cleared by OnStart; StartScheduler reads it under _controllerLock, so
        /// a delayed start-up that runs after a stop does nothing.
        /// </summary>
        private bool _stopRequested;
        private readonly ILog _logger = LogManager.GetLogger(typeof(SchedulerService));

        private readonly Assembly _myAssembly;

        internal SchedulerService()
        {
            _myAssembly = Assembly.GetExecutingAssembly();
            _myAssembly.DumpInformationToLogger(_logger, "Initializing Scheduler (Service version).");
            ServiceName = Constants.SchedulerWindowsServiceName;
        }

        /// <summary>
        /// Stops the service first, then logs and throws, so the failure surfaces to whichever code
        /// invoked this action.
        /// </summary>
        private void AbortScheduler()
        {
            Stop();
            _logger.Fatal(CommonResources.ApplicationNotAuthorized);
            throw new InvalidOperationException(CommonResources.ApplicationNotAuthorized);
        }

        private void StartScheduler()
        {
            lock (_controllerLock)
            {
                if (_stopRequested)
                {
                    return;
                }
                // If no controller can be obtained, the failure is only logged and the service
                // keeps running without scheduling anything.
                _myController = ObjectFactory.TryGetInstance<ScheduleController>();
                if (_myController == null)
                {
                    _logger.Fatal(Resources.CannotGetScheduledTasks);
                }
                else
                {
                    _myController.Start();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {

                }

            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        protected override void OnStart(string[] args)
        {
            if (_logger.IsInfoEnabled)
            {
                _logger.Info(Resources.StartupMessage);
            }

            lock (_controllerLock)
            {
                _stopRequested = false;
            }
            // Start-up work is queued to the thread pool so OnStart returns promptly to the
            // service control manager.
            ThreadPool.QueueUserWorkItem(PerformDelayedStartup);
        }

        private void PerformDelayedStartup(object? state)
        {
            _logger.Info(Resources.DelayedStartupMessage);
            try
            {
                ServiceHelper.CommonStartup(AppDomain.CurrentDomain, _myAssembly.GetProductString(), "Scheduler", out ICondition initValue);
                if (initValue.Value)
                {
                    _expirationHandler = new ConditionBasedAction(initValue, StartScheduler, AbortScheduler);
                    // Runs whichever of StartScheduler or AbortScheduler matches the condition's
                    // current value.
                    _expirationHandler.PerformCurrentAction();
                }
                else
                {
                    _logger.Fatal(CommonResources.ApplicationNotAuthorized);
                    Stop();
                }

            }
            catch (Exception ex)
            {
                // Any start-up failure is logged and stops the service rather than leaving it half
                // started.
                _logger.Fatal(ex);
                Stop();
            }
        }

        protected override void OnStop()
        {
            lock (_controllerLock)
            {
                _stopRequested = true;
                if (_myController != null)
                {
                    _myController.Stop();
                    _myController = null;
                }
            }
            _logger.Info(Resources.SchedulerStopping);
        }
    }
}
