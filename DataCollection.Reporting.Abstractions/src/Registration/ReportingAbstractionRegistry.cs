/*
 * Wires the reporting abstractions into a StructureMap container. It sets default implementations
 * for the site helper and the token replacers. The binned and binned-speed replacers reuse the
 * delegating replacer, with IReportableData as its second type argument.
 */
using DataCollection.Reporting.Abstractions;
using Tormera.Common.Services;
using Tormera.Common.Text;
using Tormera.Devices.DataCollection.Common;
using StructureMap;

namespace DataCollection.Reporting.Abstractions.Registration
{
    /// <summary>
    /// Registers the components relevant to the reporting abstractions.
    /// </summary>
    public sealed class ReportingAbstractionRegistry : Registry
    {
#pragma warning disable IDE0017
        /// <summary>
        /// Registers all components.
        /// </summary>
        public ReportingAbstractionRegistry()
        {
            For<ISiteHelper>().Use<SiteHelper>();
            For<ITokenReplacer<IReportableData>>().Use<ReportableDataTokenReplacer>();
            For<ITokenReplacer<ReportableBinnedData>>().Use<DelegatingTokenReplacer<ReportableBinnedData, IReportableData>>();
            For<ITokenReplacer<ReportableBinnedSpeedData>>().Use<DelegatingTokenReplacer<ReportableBinnedSpeedData, IReportableData>>();
            // Add registers one more IPropertyInitializer rather than replacing the default, so
            // several initializers can be registered side by side.
            For<IPropertyInitializer>().Add<ReportingPropertyInitializer>();
        }
#pragma warning restore IDE0017
    }
}
