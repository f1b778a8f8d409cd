/*
 * Holds a single string ID, which is read and written as one element.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
