// Namespaces of the shared code that the data-collection add-in's files import but take no type
// from. A namespace reaches other assemblies only through a type declared in it, so each holds one
// internal marker class.
namespace Tormera.Common.ExtensionMethods
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Common.Context
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Common.DataAbstractions
{
    internal static class NamespaceMarker { }
}
