/*
 * Models the SOAP fault a device sends back in place of a normal reply. The fault makes XML round
 * trips through the shared base class. Its nested detail and FaultResult carry the device's
 * reason, and Clone copies them too.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FaultNS
{
    /// <summary>
    /// SOAP fault the device answers instead of a response; detail.Result tells the reason.
    /// </summary>
    public class Fault : DataModelsBase
    {
        public string faultcode { get; set; }
        public string faultstring { get; set; }
        public detail detail { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The base result is cast to Fault, so the XML must describe a Fault for the cast to
        /// succeed.
        /// </summary>
        public new Fault XmlDeserialize(string s)
        {
            return (Fault)base.XmlDeserialize(s);
        }

        public Fault Clone()
        {
            Fault ret = (Fault)MemberwiseClone();
            if (detail != null)
            {
                // A fresh detail keeps the copy from sharing the source's object. FaultResult
                // holds only strings, so its memberwise copy is complete.
                ret.detail = new detail();
                ret.detail.Result = detail.Result == null ? null : detail.Result.Clone();
            }
            return ret;
        }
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

        public FaultResult Clone()
        {
            return (FaultResult)MemberwiseClone();
        }
    }
}
