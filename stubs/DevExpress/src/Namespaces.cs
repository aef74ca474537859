// Stand-in for DevExpress (stubs/DevExpress): namespaces that the suite imports with a using directive
// and takes no type from. Each holds one internal marker so that the namespace exists.
namespace DevExpress.XtraCharts.Native
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Mvvm.DataAnnotations
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Xpf.Editors
{
    internal static class NamespaceMarker
    {
    }
}
