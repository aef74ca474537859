using System;
using Tormera.Common.Conditions;

namespace Tormera.Common.Registration
{
    /// <summary>
    /// The start-up of the service programs.
    /// </summary>
    public static class ServiceHelper
    {
        /// <summary>
        /// Makes the program's folder the working folder (a service starts in the system
        /// folder), then runs the common start-up (<see cref="ApplicationStartup.CommonStartup"/>)
        /// and hands back whether the feature named is licensed.
        /// </summary>
        public static void CommonStartup(AppDomain appDomain, string productName, string featureName, out ICondition licenseCondition)
        {
            Environment.CurrentDirectory = appDomain.BaseDirectory;
            ApplicationStartup.CommonStartup(appDomain, productName, featureName, out _, out licenseCondition);
        }
    }
}
