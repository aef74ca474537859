/*
 * Writes the executing assembly's details to the log, then hands the process to the Windows
 * service host, which runs one SchedulerService until it stops.
 */
using System.Reflection;
using log4net;
using Tormera.Core;

namespace Tormera.Scheduling;

public static class Program
{
    private static void Main()
    {
        var logger = LogManager.GetLogger(typeof(Program));
        var myAssembly = Assembly.GetExecutingAssembly();
        myAssembly.DumpInformationToLogger(logger, "Initializing Scheduler (Service version).");
        var servicesToRun = new System.ServiceProcess.ServiceBase[] { new SchedulerService() };
        System.ServiceProcess.ServiceBase.Run(servicesToRun);
    }
}
