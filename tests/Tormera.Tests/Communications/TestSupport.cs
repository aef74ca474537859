/*
 * What the communications tests share: opening the start-up's settings database again, as a new
 * start of the program does, and reading an expected number of characters from a channel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using DorriVia;
using Tormera.Common;
using Tormera.Common.Data;
using Tormera.Communications;
using Tormera.Tests.Core;

namespace Tormera.Tests.Communications
{
    internal static class TestSupport
    {
        public static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

        /// <summary>
        /// The persistence of a new start of the program: a new session factory, over the
        /// application's mappings, on the settings database of the start-up.
        /// </summary>
        public static DataPersistence OpenSettingsAgain(CommonStartupFixture fixture)
        {
            var assemblies = ObjectFactory.GetNamedInstance<List<Assembly>>("Application");
            return new DataPersistence(NHibernateHelper.GetFluentlyConfiguredSessionFactory(assemblies, false, Path.Combine(fixture.SettingsFolder, "Settings.db"), null));
        }

        public static string ReadText(IStreamBasedChannel channel, int count)
        {
            var text = new StringBuilder();
            var buffer = new byte[64];
            var until = DateTime.UtcNow + Wait;
            while (text.Length < count && DateTime.UtcNow < until)
            {
                using var timeout = new CancellationTokenSource(Wait);
                var read = channel.ReadAsync(buffer, timeout.Token).GetAwaiter().GetResult();
                text.Append(Encoding.ASCII.GetString(buffer, 0, read));
            }

            return text.ToString();
        }
    }
}
