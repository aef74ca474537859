/*
 * The address of a web map centred on a position.
 */
using System.Globalization;

namespace Tormera.Common
{
    public static class Mapping
    {
        public static string GetMapUrl(double latitude, double longitude)
        {
            return string.Format(CultureInfo.InvariantCulture,
                "https://www.openstreetmap.org/?mlat={0}&mlon={1}#map=15/{0}/{1}", latitude, longitude);
        }
    }
}
