// Namespaces that files of this project import but take no type from. Declaring them lets those
// using directives stand; they hold nothing.
namespace Tormera.Devices.DataCollection.ADR.Data { }

namespace Tormera.Devices.DataCollection.ADR.Model { }

namespace Tormera.Devices.DataCollection.ADR.PVR.Utilities { }

// Imported by other assemblies too, so it holds a marker type (a namespace reaches them only through a type).
namespace Tormera.Devices.DataCollection.ADR.Exceptions
{
    internal static class NamespaceMarker { }
}
