/*
 * Switches for features still being tried out, read from the "ExperimentalFeatureFlags" section
 * of the application's configuration (e.g. "StartingPage": "Site Explorer"). Unset switches are
 * off; an unset starting page lets the program choose its own.
 */
using Microsoft.Extensions.Configuration;

namespace Tormera.Common
{
    public class ExperimentalFeatureFlags
    {
        private static ExperimentalFeatureFlags _current;

        /// <summary>The flags of this run, read once from the configuration.</summary>
        public static ExperimentalFeatureFlags Current
        {
            get => _current ??= Read(Tormera.Core.Configuration.Current);
            set => _current = value;
        }

        /// <summary>The location the front end shows first.</summary>
        public string StartingPage { get; set; }

        /// <summary>Use the TMG 2022 station and export pages in place of the TMG 2013 ones.</summary>
        public bool TMG2022 { get; set; }

        /// <summary>Hide the older sites tool (the site explorer replaces it).</summary>
        public bool HideLegacySitesInterface { get; set; }

        public static ExperimentalFeatureFlags Read(IConfiguration configuration)
        {
            var flags = new ExperimentalFeatureFlags();
            configuration?.GetSection(nameof(ExperimentalFeatureFlags)).Bind(flags);
            return flags;
        }
    }
}
