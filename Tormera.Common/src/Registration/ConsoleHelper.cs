using System;
using Tormera.Common.Conditions;

namespace Tormera.Common.Registration
{
    /// <summary>
    /// The start-up of the console programs.
    /// </summary>
    public static class ConsoleHelper
    {
        /// <summary>
        /// Runs the common start-up (<see cref="ApplicationStartup.CommonStartup"/>) and hands
        /// back whether the feature named is licensed (true when none is named).
        /// </summary>
        public static void CommonStartup(AppDomain appDomain, string productName, string featureName, out ICondition licenseCondition)
        {
            ApplicationStartup.CommonStartup(appDomain, productName, featureName, out _, out licenseCondition);
        }
    }
}
