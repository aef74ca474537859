using Tormera.Common.Conditions;

namespace Tormera.Common.Licensing
{
    /// <summary>
    /// Tells which features of the product its licence grants.
    /// </summary>
    public interface ILicenseManager
    {
        /// <summary>
        /// The condition that holds while the licence grants <paramref name="feature"/>.
        /// </summary>
        ICondition GetLicenseCondition(string feature);
    }
}
