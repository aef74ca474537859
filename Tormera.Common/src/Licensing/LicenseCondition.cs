using System;
using Tormera.Common.Conditions;

namespace Tormera.Common.Licensing
{
    /// <summary>
    /// Whether one feature is licensed, and until when.
    /// </summary>
    public class LicenseCondition : SimpleCondition, IExpiringCondition
    {
        public LicenseCondition(string feature, bool licensed, DateTime expiration)
            : base(licensed)
        {
            Feature = feature;
            Expiration = expiration;
        }

        public string Feature { get; }

        public DateTime Expiration { get; }
    }
}
