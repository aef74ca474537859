/*
 * StructureMap registry that adds the help registration above to the container's set of
 * IContextHelpRegistration implementations.
 */
using FileOperationShapes.Help;
using Tormera.Common.Help;
using StructureMap;

namespace FileOperationShapes.Registration;

public class FileOperationShapesRegistry : Registry
{
    public FileOperationShapesRegistry()
    {
        For<IContextHelpRegistration>().Add<FileOperationHelpRegistration>();
    }
}
