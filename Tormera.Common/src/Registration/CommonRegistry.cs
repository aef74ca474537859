using StructureMap;
using Tormera.Common.Conditions;
using Tormera.Common.Services;

namespace Tormera.Common.Registration
{
    /// <summary>
    /// The services of Tormera.Common itself: the settings, the standard folders, file
    /// operations, and the combined condition that controllers collect their changes in.
    /// </summary>
    public class CommonRegistry : Registry
    {
        public CommonRegistry()
        {
            For<IPropertyService>().Use<PropertyService>();
            For<IPropertyInitializer>().Add<CommonPropertyInitializer>();
            For<IStandardFolderLookup>().Use(() => StandardFolderLookup.GetApplicationFolderLookup());
            For<IFileUtility>().Use<FileUtility>();
            For<ICombinedCondition>().Use(() => new OrCondition());
        }
    }
}
