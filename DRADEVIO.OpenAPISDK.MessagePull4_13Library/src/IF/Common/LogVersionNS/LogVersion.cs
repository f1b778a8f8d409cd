/*
 * Log version split into Major and Minor strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.LogVersionNS
{
    public class LogVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }
    }
}
