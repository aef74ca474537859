using StructureMap;
using Tormera.Common.Conditions;
using Tormera.Common.Gui;
using Tormera.Common.Services;
using Tormera.Core.IO;

namespace Tormera.Common.Registration
{
    /// <summary>
    /// The services of Tormera.Common and Tormera.Core themselves: the settings, the standard
    /// folders, file operations, the file system, starting programs, the combined condition
    /// that controllers collect their changes in, and the one source of the signals that the
    /// parts of the application raise to each other.
    /// </summary>
    public class CommonRegistry : Registry
    {
        public CommonRegistry()
        {
            For<IPropertyService>().Use<PropertyService>();
            For<IPropertyInitializer>().Add<CommonPropertyInitializer>();
            For<IStandardFolderLookup>().Use(() => StandardFolderLookup.GetApplicationFolderLookup());
            For<IFileUtility>().Use<FileUtility>();
            For<IFileSystem>().Use<FileSystem>();
            For<IProcessRunner>().Use<ProcessRunner>();
            For<ICombinedCondition>().Use(() => new OrCondition());
            For<IApplicationSignalSource>().Singleton().Use<ApplicationSignalSource>();
        }
    }
}
