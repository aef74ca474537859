// Namespaces of the communications assembly that files of the suite import but take no type from.
// A namespace reaches other assemblies only through a type declared in it, so each holds one
// internal marker class.
namespace Tormera.Communications.Common
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Communications.Extensions
{
    internal static class NamespaceMarker { }
}
