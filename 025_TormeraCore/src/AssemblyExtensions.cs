using System.Linq;
using System.Reflection;

namespace Tormera.Core
{
    /// <summary>
    /// Smallest working form (written by the ADR files helper while the start-up layer was not on
    /// main): the version texts of an assembly.
    /// </summary>
    public static class AssemblyExtensions
    {
        /// <summary>The first parts of the assembly's version, e.g. "1.2.3" for three parts.</summary>
        public static string GetVersionString(this Assembly assembly, int parts)
        {
            return assembly.GetName().Version?.ToString(parts) ?? string.Join(".", Enumerable.Repeat("0", parts));
        }

        /// <summary>The assembly's informational version, or its version when it has none.</summary>
        public static string GetInformationalVersionString(this Assembly assembly)
        {
            return assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion
                   ?? assembly.GetName().Version?.ToString();
        }
    }
}
