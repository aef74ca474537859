/*
 * Owns the scheduler's lifetime. Construction runs the common startup check. Only when the
 * condition it returns holds does it take a ScheduleController from the object factory and start
 * it; otherwise a fatal message is logged and no controller is kept. Disposing stops that
 * controller at most once.
 */
using System;
using log4net;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.Registration;
using Tormera.Core;

namespace Tormera.Scheduling
{
    /// <summary>
    /// The main class of the scheduling console.
    /// </summary>
    sealed class SchedulerConsole : IDisposable
    {
        #region Fields

        private readonly ILog _logger = LogManager.GetLogger(typeof(SchedulerConsole));
        private bool _isDisposed;
        private ScheduleController _myController;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Creates a new instance of the SchedulerConsole class.
        /// </summary>
        public SchedulerConsole()
        {
            System.Reflection.Assembly execAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            ICondition startCondition;
            ConsoleHelper.CommonStartup(AppDomain.CurrentDomain, execAssembly.GetProductString(), "Scheduler", out startCondition);

            if (startCondition.Value)
            {
                _myController = Common.ObjectFactory.TryGetInstance<ScheduleController>();
                if (_myController == null)
                {
                    _logger.Fatal(SchedulerConsoleText.CannotGetScheduledTasks);
                    // Returning here leaves the controller null, which Dispose tolerates through
                    // its null-conditional Stop.
                    return;
                }

                _myController.Start();
            }
            else
            {
                _logger.Fatal(CommonResources.ApplicationNotAuthorized);
            }
        }

        #endregion Constructors

        #region Methods

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                // Setting the flag first makes repeated Dispose calls no-ops, so Stop runs at most
                // once.
                _isDisposed = true;

                // The finalizer passes false, so the controller is only stopped on an explicit
                // Dispose.
                if (disposing)
                {
                    _myController?.Stop();
                    _myController = null;
                }
            }
        }

        ~SchedulerConsole()
        {
            Dispose(false);
        }

        #endregion Methods
    }
}
