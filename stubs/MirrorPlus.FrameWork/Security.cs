// Stands in for the maker's MirrorPlus.Security namespace: Abacus.Konica's KonicaServer imports it but calls
// nothing in it, so this only declares the namespace.
namespace MirrorPlus.Security
{
    internal static class SecurityNamespace
    {
    }
}
