// Namespaces of the GUI framework that files of the suite import but take no type from. A namespace
// reaches other assemblies only through a type declared in it, so each holds one internal marker class.
namespace Tormera.Common.Gui.Attribute
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Common.Gui.Themes
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Common.Gui.Controls
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Common.Gui.WinFormsControls
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Common.NotifyPropertyChangedUtils
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Common.ViewModels
{
    internal static class NamespaceMarker { }
}

namespace Tormera.Common.WPF.ManualCommands
{
    internal static class NamespaceMarker { }
}
