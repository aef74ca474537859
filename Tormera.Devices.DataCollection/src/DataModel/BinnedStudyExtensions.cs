/*
 * The identity of a binned study's layout: studies with the same flow mapping and the same three
 * headings (type and limits) have the same hash, and so share one BinnedStudyDetail row.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tormera.Devices.DataCollection.DataModel
{
    public static class BinnedStudyExtensions
    {
        public static string StudyHash(this BinnedStudy study)
        {
            var layout = new StringBuilder();
            layout.Append(string.Join(",", study.FlowMapping.Select(f => f.ToString(CultureInfo.InvariantCulture))));
            foreach (var heading in study.Headings)
            {
                layout.Append('|').Append(heading.Type).Append(':')
                      .Append(string.Join(",", heading.Limits.Select(l => l.ToString(CultureInfo.InvariantCulture))));
            }

            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(layout.ToString())));
        }
    }
}
