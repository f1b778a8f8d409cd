/*
 * Major and minor log version numbers, both held as text.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.LogVersionNS
{
    public class LogVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }
    }
}
