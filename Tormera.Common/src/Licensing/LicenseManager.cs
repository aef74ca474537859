using System;
using System.Collections.Generic;
using Tormera.Common.Conditions;

namespace Tormera.Common.Licensing
{
    /// <summary>
    /// The licence manager of a product: the licence in force is the product's default licence,
    /// and each feature is licensed when the licensing service says that licence grants it.
    /// </summary>
    public class LicenseManager : ILicenseManager
    {
        private readonly object _padlock = new object();
        private readonly Dictionary<string, LicenseCondition> _conditions = new Dictionary<string, LicenseCondition>(StringComparer.OrdinalIgnoreCase);
        private readonly string _productPartNumber;
        private readonly string _license;

        public LicenseManager(string productPartNumber, string defaultLicense)
        {
            _productPartNumber = productPartNumber;
            _license = defaultLicense;
        }

        public ICondition GetLicenseCondition(string feature)
        {
            lock (_padlock)
            {
                if (!_conditions.TryGetValue(feature ?? string.Empty, out var condition))
                {
                    var licensed = LicenseService.IsFeatureLicensed(_productPartNumber, _license, feature, out var expiration);
                    condition = new LicenseCondition(feature, licensed && expiration > DateTime.UtcNow, expiration);
                    _conditions.Add(feature ?? string.Empty, condition);
                }

                return condition;
            }
        }
    }
}
