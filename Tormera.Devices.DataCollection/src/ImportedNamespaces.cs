// Namespaces that files of this assembly import but take no type from. A namespace reaches
// a file only through a type declared in it, so each holds one internal marker class.
namespace Tormera.Communications.Exceptions
{
    internal static class NamespaceMarker { }
}
