/*
 * Defines the counter-notification request. After the version, node, device and user, it carries a
 * notification ID, NotifyJobInfo, a unit size, a track, extra parameters, user and file names, a
 * shared Counter and an Account breakdown. Account splits charges by function: Copy and Print
 * reuse shared document, staple, punch, fold and special-user charge types, while Scan and Fax
 * carry their own document charge lists. Every list pairs an ArraySize with repeated item
 * elements, and every amount stays a string with no totals computed.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS
{
    public class DevReqExtNotifyCounter : MessageModel<DevReqExtNotifyCounter>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public string NotifyCounterID { get; set; }
        public NotifyJobInfo NotifyJobInfo { get; set; }
        public string UnitSize { get; set; }
        public Track Track { get; set; }
        public Common.AnyParameterListNS.AnyParameterList AnyParameterList { get; set; }
        public string UserName { get; set; }
        public string FileName { get; set; }
        public Common.CounterNS.Counter Counter { get; set; }
        public Account Account { get; set; }
    }

    /// <summary>
    /// Any of Copy, Print, Scan and Fax may be null and is then left out of the XML, so an account
    /// block can hold only some of the four.
    /// </summary>
    public class Account
    {
        public Copy Copy { get; set; }
        public Print Print { get; set; }
        public Scan Scan { get; set; }
        public Fax Fax { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    /// <summary>
    /// Copy and Print use the same charge types, except that Print adds SpecialPrintAddressCharge,
    /// a single ID and Charge pair rather than a list.
    /// </summary>
    public class Copy
    {
        public Common.DocumentChargeListNS.DocumentChargeList DocumentChargeList { get; set; }
        public Common.StapleChargeNS.StapleCharge StapleCharge { get; set; }
        public Common.ChargeInfoNS.ChargeInfo PunchCharge { get; set; }
        public Common.FoldChargeNS.FoldCharge FoldCharge { get; set; }
        public Common.SpecialUserChargeNS.SpecialUserCharge SpecialUserCharge { get; set; }
    }

    public class Destination
    {
        public string Address { get; set; }
    }

    public class DestinationList
    {
        /// <summary>
        /// ArraySize here is a child element, as in most lists in this file; FaxDocumentChargeList
        /// is the exception.
        /// </summary>
        public string ArraySize { get; set; }
        [XmlElement("Destination")]
        public Destination[] Destination { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    /// <summary>
    /// Fax keeps a phone number, per-document charges, a document count and separate connect and
    /// communication charges, all as strings.
    /// </summary>
    public class Fax
    {
        public string PhoneNumber { get; set; }
        public FaxDocumentChargeList FaxDocumentChargeList { get; set; }
        public string DocumentCount { get; set; }
        public string ConnectCharge { get; set; }
        public string CommunicationCharge { get; set; }
        public Common.SpecialUserChargeNS.SpecialUserCharge SpecialUserCharge { get; set; }
    }

    public class FaxDocument
    {
        public string X { get; set; }
        public string Y { get; set; }
        public string Resolution { get; set; }
        public string DocumentCount { get; set; }
        public string Charge { get; set; }
    }

    public class FaxDocumentChargeList
    {
        /// <summary>
        /// XmlAttribute with no name writes ArraySize as an ArraySize attribute on the
        /// FaxDocumentChargeList element, not as a child element. With two FaxDocument items, for
        /// example, the element has ArraySize "2" as an attribute and holds two FaxDocument
        /// children.
        /// </summary>
        [XmlAttribute]
        public string ArraySize { get; set; }
        [XmlElement("FaxDocument")]
        public FaxDocument[] FaxDocument { get; set; }
    }

    public class NotifyJobInfo
    {
        public string Type { get; set; }
        public string JobID { get; set; }
        public string ContinueStatus { get; set; }
        public string ErrorStatus { get; set; }
    }

    public class Print
    {
        public Common.DocumentChargeListNS.DocumentChargeList DocumentChargeList { get; set; }
        public SpecialPrintAddressCharge SpecialPrintAddressCharge { get; set; }
        public Common.StapleChargeNS.StapleCharge StapleCharge { get; set; }
        public Common.ChargeInfoNS.ChargeInfo PunchCharge { get; set; }
        public Common.FoldChargeNS.FoldCharge FoldCharge { get; set; }
        public Common.SpecialUserChargeNS.SpecialUserCharge SpecialUserCharge { get; set; }
    }

    /// <summary>
    /// Scan combines a destination address list, per-document charges and special-address charges
    /// with a document count and a file size.
    /// </summary>
    public class Scan
    {
        public DestinationList DestinationList { get; set; }
        public ScanDocumentChargeList ScanDocumentChargeList { get; set; }
        public string DocumentCount { get; set; }
        public SpecialScanAddressChargeList SpecialScanAddressChargeList { get; set; }
        public string FileSize { get; set; }
        public Common.SpecialUserChargeNS.SpecialUserCharge SpecialUserCharge { get; set; }
    }

    /// <summary>
    /// Each row pairs a code and color type with push, pull and network fax values, a document
    /// count and a charge.
    /// </summary>
    public class ScanDocumentCharge
    {
        public string Code { get; set; }
        public string ScanColorType { get; set; }
        public string PushScan { get; set; }
        public string PullScan { get; set; }
        public string NetWorkFAX { get; set; }
        public string DocumentCount { get; set; }
        public string Charge { get; set; }
    }

    public class ScanDocumentChargeList
    {
        public string ArraySize { get; set; }
        [XmlElement("ScanDocumentCharge")]
        public ScanDocumentCharge[] ScanDocumentCharge { get; set; }
    }

    public class SpecialPrintAddressCharge
    {
        public string ID { get; set; }
        public string Charge { get; set; }
    }

    public class SpecialScanAddressCharge
    {
        public string ID { get; set; }
        public string Charge { get; set; }
    }

    /// <summary>
    /// Unlike Print's single special-address charge, Scan takes a counted list of them.
    /// </summary>
    public class SpecialScanAddressChargeList
    {
        public string ArraySize { get; set; }
        [XmlElement("SpecialScanAddressCharge")]
        public SpecialScanAddressCharge[] SpecialScanAddressCharge { get; set; }
    }

    public class Track
    {
        public string ID { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
    }
}
