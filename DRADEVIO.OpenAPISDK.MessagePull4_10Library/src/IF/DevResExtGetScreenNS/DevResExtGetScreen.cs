/*
 * Answers a screen request with a Common Screen, a PreCheck whose Enable is text, and a
 * LoginFromAuthDevice string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtGetScreenNS
{
    public class DevResExtGetScreen : ResultMessage<DevResExtGetScreen>
    {
        public Common.ScreenNS.Screen Screen { get; set; }
        public PreCheck PreCheck { get; set; }
        public string LoginFromAuthDevice { get; set; }
    }

    public class PreCheck
    {
        public string Enable { get; set; }
    }
}
