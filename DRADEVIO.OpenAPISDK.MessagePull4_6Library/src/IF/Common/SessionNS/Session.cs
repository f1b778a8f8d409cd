/*
 * Carries one session ID string that several request message types share.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
