// Namespaces that files of the ADR, ADR 3500 and Sabre devices import but take no type from. A
// namespace reaches a file only through a type declared in it, so each holds one internal marker
// class.
namespace Tormera.Devices.DataCollection.ADR.Exceptions
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollection.UMPro
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Common.Extension
{
    internal static class NamespaceMarker { }
}
