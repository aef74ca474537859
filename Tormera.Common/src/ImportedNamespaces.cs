// Namespaces that files of the suite import but take no type from yet. A namespace reaches other
// assemblies only through a type declared in it, so each holds one internal marker class.
namespace Tormera.Extensions
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Common.Extensions.String
{
    internal static class NamespaceMarker { }
}

namespace DorriVia.Device
{
    internal static class NamespaceMarker { }
}

namespace DorriVia.Collection.Operations
{
    internal static class NamespaceMarker { }
}

namespace DorriVia.GIS
{
    internal static class NamespaceMarker { }
}

namespace DorriVia.GIS.Decorated
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Common.Extension
{
    internal static class NamespaceMarker { }
}
