/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace Abacus.Konica
{
    class KonicaJobServer
    {
        public KonicaJobServer()
        {
        }
    }
}
