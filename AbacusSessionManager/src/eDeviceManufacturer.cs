/*
 * Lists the supported device manufacturers as integer values starting at zero.
 */
namespace AbacusSessionManager
{
    public enum eDeviceManufacturer
    {
        SHARP=0,
        XEROX=1,

    }
}
