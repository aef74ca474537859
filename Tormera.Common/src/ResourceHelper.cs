using System.IO;
using System.Reflection;

namespace Tormera.Common
{
    public static class ResourceHelper
    {
        /// <summary>
        /// Writes the manifest resource <paramref name="resourceName"/> of the assembly to the
        /// file, creating its folder when necessary.
        /// </summary>
        public static void ExtractResourceToFile(Assembly assembly, string resourceName, string path)
        {
            using (var resource = assembly.GetManifestResourceStream(resourceName))
            {
                if (resource == null)
                {
                    throw new FileNotFoundException($"The resource {resourceName} is not in {assembly.GetName().Name}.", resourceName);
                }

                new PathUtility().IfNecessaryCreateDirectoryFromFilename(path);
                using (var file = File.Create(PathUtility.ToNativeSeparators(path)))
                {
                    resource.CopyTo(file);
                }
            }
        }
    }
}
