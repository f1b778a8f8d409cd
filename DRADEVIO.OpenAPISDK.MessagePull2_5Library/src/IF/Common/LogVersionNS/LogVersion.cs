/*
 * A two-part version, major and minor, held as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.LogVersionNS
{
    public class LogVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }
    }
}
