/*
 * Holds a version as two string parts, Major and Minor, with no parsing into numbers.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.LogVersionNS
{
    public class LogVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }
    }
}
