using System;
using Microsoft.Extensions.Configuration;

namespace Tormera.Core
{
    /// <summary>
    /// The configuration of the running application. An application builds it once at start
    /// (<see cref="BuildConfigurationForApplicationNamed"/>); code that reads <see cref="Current"/>
    /// before that gets the default configuration: the optional appsettings.json of the
    /// application's folder and the environment variables.
    /// </summary>
    public static class Configuration
    {
        private static readonly object Padlock = new object();
        private static IConfiguration _current;

        public static IConfiguration Current
        {
            get
            {
                lock (Padlock)
                {
                    return _current ??= BuildConfiguration(null, builder => builder.AddJsonFile("appsettings.json", true));
                }
            }
        }

        /// <summary>
        /// Builds the configuration of the application named and makes it <see cref="Current"/>.
        /// The <paramref name="configurationConfigurator"/> adds the application's own sources;
        /// environment variables prefixed with the application's identifier and an underscore
        /// override them.
        /// </summary>
        public static IConfiguration BuildConfigurationForApplicationNamed(string applicationIdentifier, Action<IConfigurationBuilder> configurationConfigurator)
        {
            var configuration = BuildConfiguration(applicationIdentifier, configurationConfigurator);
            lock (Padlock)
            {
                _current = configuration;
            }

            return configuration;
        }

        private static IConfiguration BuildConfiguration(string applicationIdentifier, Action<IConfigurationBuilder> configurationConfigurator)
        {
            var builder = new ConfigurationBuilder().SetBasePath(AppContext.BaseDirectory);
            configurationConfigurator?.Invoke(builder);
            builder.AddEnvironmentVariables();
            if (!string.IsNullOrEmpty(applicationIdentifier))
            {
                builder.AddEnvironmentVariables(applicationIdentifier + "_");
            }

            return builder.Build();
        }
    }
}
