/*
 * Holds the Major and Minor parts of a log version as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.LogVersionNS
{
    public class LogVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }
    }
}
