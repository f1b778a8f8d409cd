/*
 * The same nine function flags, now with Clone and Equals. Clone uses MemberwiseClone, which is a
 * full copy here because every field is an immutable string. Equals compares all nine with string
 * ==, which is ordinal, so case matters, and a null argument gives false.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SupportFunctionNS
{
    public class SupportFunction
    {
        public string Scan { get; set; }
        public string Print { get; set; }
        public string Copy { get; set; }
        public string Fax { get; set; }
        public string Fax2 { get; set; }
        public string SipFax { get; set; }
        public string IFax { get; set; }
        public string IpAddressFax { get; set; }
        public string UsbHostBoard { get; set; }

        public SupportFunction Clone()
        {
            return (SupportFunction)MemberwiseClone();
        }

        public bool Equals(SupportFunction obj)
        {
            return obj != null && obj.Scan == Scan && obj.Print == Print && obj.Copy == Copy && obj.Fax == Fax && obj.Fax2 == Fax2
                && obj.SipFax == SipFax && obj.IFax == IFax && obj.IpAddressFax == IpAddressFax && obj.UsbHostBoard == UsbHostBoard;
        }
    }
}
