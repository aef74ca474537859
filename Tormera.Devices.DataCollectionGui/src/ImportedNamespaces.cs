// Namespaces that this add-in's files import but take no type from (its own and others'). A namespace is known to the
// compiler only through a type declared in it, so each holds one internal marker class.
namespace Tormera.Devices.DataCollectionGui.ColdCommands
{
    /// <summary>
    /// The class has no members and, being static, can be neither instantiated nor derived from, so
    /// it adds no behaviour to its namespace.
    /// </summary>
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollectionGui.Converters
{
    /// <summary>
    /// The same simple name is reused in every namespace. Their full names differ, so the classes
    /// do not collide.
    /// </summary>
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollectionGui.Helpers
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollectionGui.ViewModel.AdrTab
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollectionGui.ViewModel.GridCellHelpers
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollectionGui.ViewModel.Internal
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollectionGui.ViewModel.Konsultor16
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollectionGui.ViewModel.Primex
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Communications.Gui.Properties
{
    /// <summary>
    /// A namespace outside Tormera.Devices.DataCollectionGui, like this one, can still be declared
    /// from this assembly. Internal keeps the marker out of sight of other assemblies.
    /// </summary>
    internal static class NamespaceMarker { }
}

namespace Tormera.Communications.Gui.ViewModel
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Communications.PackageExceptions
{
    /// <summary>
    /// Removing a marker can make a using directive for its namespace fail to compile, if nothing
    /// else in the build declares a type there.
    /// </summary>
    internal static class NamespaceMarker { }
}

namespace Tormera.Communications.DataController
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollection.Processors.Common
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollection.Gateway
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollection.DataPostProcessing
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollection.Reporting.Reports
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollection.Reporting.Metadata
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// This is Tormera.Devices.DataCollection.Reporting.Abstractions, which is a different
    /// namespace from the DataCollection.Reporting.Abstractions imported elsewhere. Only the
    /// Tormera-prefixed namespace is declared here.
    /// </summary>
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollection.ADR.Logging
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollection.ADR.File
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Common.Logging
{
    internal static class NamespaceMarker { }
}

namespace DataCollection.Reporting.AdrReport
{
    /// <summary>
    /// This namespace and Common.Utilities.Graphics are declared at their own roots, not under
    /// Tormera.
    /// </summary>
    internal static class NamespaceMarker { }
}

namespace Common.Utilities.Graphics
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Communications.Gui.View
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollectionGui.ADR3500
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollection.Reporting.PVR
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Communications.GraphQL
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollection.Reporting.ViewModel
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Devices.DataCollectionGui.Helpers.Printing
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Communications.PollAndSaveFolders
{
    internal static class NamespaceMarker { }
}

namespace DorriVia.Repositories
{
    /// <summary>
    /// Keep one marker per namespace, since a second non-partial NamespaceMarker in the same
    /// namespace is a duplicate definition.
    /// </summary>
    internal static class NamespaceMarker { }
}
