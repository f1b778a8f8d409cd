/*
 * Declares SatelliteServer as a class with no members or behaviour.
 */
namespace AbacusSessionManager
{
    public class SatelliteServer
    {
    }
}
