using System;
using log4net;

namespace Tormera.Common.Licensing
{
    /// <summary>
    /// The licensing service that validates a product's licence and says which features it
    /// grants. That outside service is not part of this suite: this plain stand-in grants no
    /// feature of any licence.
    /// </summary>
    public static class LicenseService
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(LicenseService));

        /// <summary>
        /// Whether <paramref name="license"/> grants <paramref name="feature"/> of the product,
        /// and until when (UTC).
        /// </summary>
        public static bool IsFeatureLicensed(string productPartNumber, string license, string feature, out DateTime expiration)
        {
            expiration = DateTime.MaxValue;
            Logger.WarnFormat("No licence grants feature '{0}' of product '{1}'.", feature, productPartNumber);
            return false;
        }
    }
}
