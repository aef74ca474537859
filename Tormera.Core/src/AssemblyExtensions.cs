/*
 * Reads the product, company, title and version attributes an assembly carries about itself. Where
 * an attribute is missing or empty, each getter falls back to the assembly's simple name or its
 * version number. GetInformation joins these with the assembly's location, the runtime and the
 * command line into a multi-line summary. The DumpInformationToLogger overloads write that summary
 * to either a log4net or a Microsoft.Extensions.Logging logger. Nothing is cached, so each call
 * reads the attributes again.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using log4net;
using Microsoft.Extensions.Logging;

namespace Tormera.Core
{
    /// <summary>
    /// What an assembly says of itself: product, company, version, and a summary for the log.
    /// </summary>
    public static class AssemblyExtensions
    {
        public static string GetProductString(this Assembly assembly)
        {
            // GetCustomAttribute gives null when the attribute is absent, so a missing or empty
            // product both fall back to the simple name, e.g. "Foo" for an assembly named Foo.
            var product = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
            return string.IsNullOrEmpty(product) ? assembly.GetName().Name : product;
        }

        public static string GetCompanyString(this Assembly assembly)
        {
            var company = assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company;
            return string.IsNullOrEmpty(company) ? assembly.GetName().Name : company;
        }

        public static string GetAssemblyTitle(this Assembly assembly)
        {
            var title = assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title;
            return string.IsNullOrEmpty(title) ? assembly.GetName().Name : title;
        }

        public static string GetInformationalVersionString(this Assembly assembly)
        {
            return assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion
                   ?? assembly.GetVersionString(4);
        }

        /// <summary>
        /// The informational version without the build metadata a git-based version appends after
        /// '+', e.g. "1.2.0-beta.3" for "1.2.0-beta.3+Branch.main.Sha.0abc".
        /// </summary>
        public static string GetInformationalVersionStringAssumingGitVersion(this Assembly assembly)
        {
            var version = assembly.GetInformationalVersionString();
            var metadata = version?.IndexOf('+') ?? -1;
            // For "1.2.0+abc" the '+' is at index 5, so Substring(0, 5) gives "1.2.0"; without a
            // '+' the string comes back unchanged.
            return metadata < 0 ? version : version.Substring(0, metadata);
        }

        /// <summary>
        /// The first <paramref name="fieldCount"/> fields of the assembly's version (1 to 4).
        /// </summary>
        public static string GetProductVersion(this Assembly assembly, int fieldCount)
        {
            return assembly.GetVersionString(fieldCount);
        }

        public static string GetVersionString(this Assembly assembly, int fieldCount)
        {
            var version = assembly.GetName().Version ?? new Version(0, 0, 0, 0);
            return version.ToString(fieldCount);
        }

        public static void DumpInformationToLogger(this Assembly assembly, ILog logger)
        {
            DumpInformationToLogger(assembly, logger, null);
        }

        public static void DumpInformationToLogger(this Assembly assembly, ILog logger, string message)
        {
            if (!string.IsNullOrEmpty(message))
            {
                // The message is logged as its own entry, before the summary.
                logger.Info(message);
            }

            logger.Info(GetInformation(assembly));
        }

        public static void DumpInformationToLogger(this Assembly assembly, Microsoft.Extensions.Logging.ILogger logger)
        {
            DumpInformationToLogger(assembly, logger, null);
        }

        public static void DumpInformationToLogger(this Assembly assembly, Microsoft.Extensions.Logging.ILogger logger, string message)
        {
            if (!string.IsNullOrEmpty(message))
            {
                logger.LogInformation(message);
            }

            logger.LogInformation(GetInformation(assembly));
        }

        private static string GetInformation(Assembly assembly)
        {
            var text = new StringBuilder();
            text.AppendLine($"{assembly.GetAssemblyTitle()} {assembly.GetInformationalVersionString()} ({assembly.GetName().FullName})");
            text.AppendLine($"  Product: {assembly.GetProductString()}, company: {assembly.GetCompanyString()}");
            // Location is an empty string for an assembly loaded from bytes.
            text.AppendLine($"  Location: {assembly.Location}");
            text.AppendLine($"  Runtime: {RuntimeInformation.FrameworkDescription} on {RuntimeInformation.OSDescription}");
            // Append rather than AppendLine leaves no trailing newline. The first argument is the
            // program itself, and arguments containing a space go through Quote.
            text.Append($"  Command line: {string.Join(" ", Environment.GetCommandLineArgs().Select(a => a.Contains(' ') ? a.Quote() : a))}");
            return text.ToString();
        }
    }
}
