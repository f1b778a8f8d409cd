/*
 * Holds a session identifier as a single string ID, with no checks on its form.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
