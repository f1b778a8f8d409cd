/*
 * Holds a Major and Minor pair for LogVersion as strings, never parsed here.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.LogVersionNS
{
    public class LogVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }
    }
}
