// Namespaces that files of the suite import but take no type from yet. A namespace reaches other
// assemblies only through a type declared in it, so each holds one internal marker class.
namespace Tormera.Core.Extensions
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Core.IO.Events
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Core.Collections
{
    internal static class NamespaceMarker { }
}
