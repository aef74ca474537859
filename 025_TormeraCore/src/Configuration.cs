using Microsoft.Extensions.Configuration;

namespace Tormera.Core
{
    /// <summary>
    /// Smallest working form (written by the ADR files helper while the start-up layer was not on
    /// main): the application's configuration, empty until a program sets it.
    /// </summary>
    public static class Configuration
    {
        public static IConfiguration Current { get; set; } = new ConfigurationBuilder().Build();
    }
}
