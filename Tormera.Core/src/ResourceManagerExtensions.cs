using System.Globalization;
using System.Resources;

namespace Tormera.Core
{
    public static class ResourceManagerExtensions
    {
        /// <summary>
        ///     This behaves similarly to ResourceManager.GetString except that you do not care
        ///     whether the resource is present or not. Previously we would guard on this, but
        ///     now we just return whether the resource is there or if it is not, we return the
        ///     name unmodified. This pretty much assumes that some resource is going to appear
        ///     like... Foobar, rather than Foobar_InternalError and ultimately results in ugliness
        ///     in the UI, but that ugliness catches the developer's eyes immediately.
        /// </summary>
        /// <param name="resourceManager"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetStringWithFallback(this ResourceManager resourceManager, string name)
        {
            var resourceString = resourceManager.GetString(name);

            return resourceString ?? name;
        }

        public static string GetLocalizedString<TEnum>(this ResourceManager resourceManager, TEnum value)
            where TEnum : struct, System.Enum
        {
            var keyValue = $"{typeof(TEnum).Name}_{value}";
            var resourceString = resourceManager.GetString(keyValue, CultureInfo.CurrentCulture);

            return resourceString ?? keyValue;
        }
    }
}
