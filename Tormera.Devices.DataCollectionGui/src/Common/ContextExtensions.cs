/*
 * Helpers on IContext: one writes default Site Explorer settings and returns the same context for
 * chaining; the other reads a stored string as a boolean.
 */
namespace Tormera.Devices.DataCollectionGui.Common
{
    using Tormera.Common;
    using Tormera.Devices.DataCollectionGui.ViewModel;

    public static class ContextExtensions
    {
        public static IContext InitializedWithDefaultValuesForSiteExplorer(this IContext context)
        {
            new SiteExplorerSettingsViewModel().SaveToContext(context);
            return context;
        }

        public static bool GetBooleanPreference(this IContext context, string key, bool defaultValue)
        {
            var value = context.GetValue<string>(key);
            // A missing or unparsable value such as "yes" gives defaultValue; "False" parses to
            // false.
            if (bool.TryParse(value, out var stringValue))
            {
                return stringValue;
            }

            return defaultValue;
        }
    }
}
