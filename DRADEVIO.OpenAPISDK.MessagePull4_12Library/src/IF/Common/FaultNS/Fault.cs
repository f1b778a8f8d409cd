/*
 * SOAP Fault body that AppReqManager deserializes through MessageModel. The lower-case property
 * names are the XML element names, so faultcode, faultstring and detail match the fault's own
 * elements.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.FaultNS
{
    /// <summary>SOAP Fault</summary>
    public class Fault : MessageModel<Fault>
    {
        public string faultcode { get; set; }
        public string faultstring { get; set; }
        public detail detail { get; set; }
    }

    public class detail
    {
        public FaultResult Result { get; set; }
    }

    public class FaultResult
    {
        public string ResultInfo { get; set; }
        public string FaultRequest { get; set; }
        public string ErrorDetails { get; set; }
        public string ErrorDescription { get; set; }
    }
}
