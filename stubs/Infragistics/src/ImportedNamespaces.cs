// Namespaces of the Infragistics controls (a vendor library no package registry serves) that files
// of the suite import but take no type from. Each holds one internal marker class.
namespace Infragistics.Controls.Schedules
{
    internal static class NamespaceMarker { }
}

namespace Infragistics.Windows
{
    internal static class NamespaceMarker { }
}

namespace Infragistics.Windows.Controls
{
    internal static class NamespaceMarker { }
}

namespace Infragistics.Collections
{
    internal static class NamespaceMarker { }
}
