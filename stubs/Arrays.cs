// Stand-in for Il2CppInterop's namespace of array wrappers. The interop files import it but call
// none of its types, so it holds only this marker, which makes the namespace exist.
namespace Il2CppInterop.Runtime.InteropTypes.Arrays;

internal static class NamespaceMarker
{
}
