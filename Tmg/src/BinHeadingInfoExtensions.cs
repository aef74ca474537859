using System.Globalization;
using System.Linq;
using Tormera.Core.Converters;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tmg
{
    internal static class BinHeadingInfoExtensions
    {
        /// <summary>The heading's limits in the unit the converter and parameter give, e.g. "20, 25, 30" for speeds in mph.</summary>
        public static string ToString(this BinHeadingInfo heading, IValueConverter converter, object parameter, CultureInfo culture)
        {
            return string.Join(", ", heading.Limits.Select(l => converter.Convert(l, typeof(int), parameter, culture)));
        }
    }
}
