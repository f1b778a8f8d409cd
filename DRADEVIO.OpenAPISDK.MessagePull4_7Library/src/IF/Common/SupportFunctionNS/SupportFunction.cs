/*
 * Carries one string per device function, such as Copy, Fax or UsbHostBoard. Every value is free
 * text, so any flag meaning comes from the caller.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.SupportFunctionNS
{
    public class SupportFunction
    {
        public string Copy { get; set; }
        public string Print { get; set; }
        public string Scan { get; set; }
        public string Fax { get; set; }
        public string Fax2 { get; set; }
        public string IFax { get; set; }
        public string IpAddressFax { get; set; }
        public string SipFax { get; set; }
        public string UsbHostBoard { get; set; }
    }
}
