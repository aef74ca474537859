using Tormera.Communications;

namespace Tmg
{
    internal static class SiteExtensions
    {
        /// <summary>The site's device, made from its stored details when it was not made yet.</summary>
        public static IDevice BuildFullDevice(this ISite site)
        {
            return site.Device;
        }
    }
}
