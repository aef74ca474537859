/*
 * Runs the scheduler console's non-public static Main through reflection with empty console input.
 * Log4net events are caught in a memory appender added to the root logger, and the test expects
 * the not-authorized message from the console's logger.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using log4net;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using Tormera.Common;
using Tormera.Scheduling;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Scheduling
{
    [Collection(CommonStartupCollection.Name)]
    public class SchedulerConsoleTests
    {
        [Fact]
        public void WithoutALicenceTheConsoleSaysSoAndEndsAtTheEndOfItsInput()
        {
            var root = ((Hierarchy)LogManager.GetRepository()).Root;
            var memory = new MemoryAppender();
            root.AddAppender(memory);
            var input = Console.In;
            try
            {
                // An empty reader gives end of input at once, which lets Main return after the
                // licence message.
                Console.SetIn(new StringReader(string.Empty));
                var main = typeof(SchedulerConsoleMain).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                main.Invoke(null, new object[] { Array.Empty<string>() });
            }
            finally
            {
                // Console input and the root appenders are restored in finally, so later tests get
                // the real input and no leftover appender.
                Console.SetIn(input);
                root.RemoveAppender(memory);
            }

            Assert.Contains(memory.GetEvents(), e => e.LoggerName == "Tormera.Scheduling.SchedulerConsole"
                                                      && e.RenderedMessage == CommonResources.ApplicationNotAuthorized);
        }
    }
}
