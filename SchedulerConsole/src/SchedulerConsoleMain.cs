/*
 * Entry point: hooks exception handling into the app domain, logs assembly details with a start
 * message, then keeps a SchedulerConsole alive while standard input delivers lines. Leaving the
 * using block disposes it and stops the scheduler.
 */
using System;
using System.Reflection;
using log4net;
using Tormera.Core;
using Tormera.Core.ExceptionHandling;

namespace Tormera.Scheduling
{
    /// <summary>
    /// Static class that acts as the scheduler console.
    /// </summary>
    public static class SchedulerConsoleMain
    {
        #region Methods

        [STAThread]
        static void Main(string[] args)
        {
            ExceptionHandler.BindToAppDomain(AppDomain.CurrentDomain);

            ILog logger = LogManager.GetLogger(typeof(SchedulerConsoleMain));

            Assembly execAssembly = Assembly.GetExecutingAssembly();
            execAssembly.DumpInformationToLogger(logger, SchedulerConsoleText.StartingScheduler);

            using (new SchedulerConsole())
            {
                // Console.Read returns -1 at end of input, which ends the loop.
                while (Console.Read() > 0)
                {
                    Console.ReadLine();
                }
            }
        }

        #endregion Methods
    }
}
