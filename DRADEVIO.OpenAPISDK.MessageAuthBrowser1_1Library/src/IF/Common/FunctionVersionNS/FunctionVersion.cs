/*
 * Identifies a message's application type and its major, minor and special version parts, all as
 * strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.FunctionVersionNS
{
    public class FunctionVersion
    {
        public string ApplicationType { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }
    }
}
