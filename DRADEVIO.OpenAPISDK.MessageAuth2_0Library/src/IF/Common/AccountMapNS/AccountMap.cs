/*
 * Nested model of accounting per function. The copy, print and scan maps each hold lists of
 * document accounts, while fax uses a list of FaxMap entries. Every list class pairs a string
 * ArraySize with an array marked XmlElement, so items serialize as repeated sibling elements under
 * the list element with no inner wrapper. ArraySize is never derived from the array here, so code
 * that builds a map must set both values. Copy and print share DocumentAccountList,
 * GeneralDocumentAccountList and FinishUpAccount from Common, and print and scan share
 * SpecialAddressAccountList.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.AccountMapNS
{
    public class AccountMap
    {
        public CopyMap CopyMap { get; set; }
        public PrintMap PrintMap { get; set; }
        public ScanMap ScanMap { get; set; }
        public FaxMapList FaxMapList { get; set; }
    }

    public class CopyMap
    {
        public Common.DocumentAccountListNS.DocumentAccountList DocumentAccountList { get; set; }
        public Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList GeneralDocumentAccountList { get; set; }
        public Common.FinishUpAccountNS.FinishUpAccount FinishUpAccount { get; set; }
    }

    public class FaxDocumentAccount
    {
        public string ID { get; set; }
        public string Standard { get; set; }
        public string Fine { get; set; }
        public string SuperFine { get; set; }
        public string UltraFine { get; set; }
    }

    public class FaxDocumentAccountList
    {
        public string ArraySize { get; set; }
        [XmlElement("FaxDocumentAccount")]
        public FaxDocumentAccount[] FaxDocumentAccount { get; set; }
    }

    public class FaxMap
    {
        public FaxDocumentAccountList FaxDocumentAccountList { get; set; }
        /// <summary>
        /// ConnectAccount and CommunicationAccount sit beside the document list in each FaxMap
        /// entry, so every fax map carries its own pair.
        /// </summary>
        public string ConnectAccount { get; set; }
        public string CommunicationAccount { get; set; }
    }

    public class FaxMapList
    {
        public string ArraySize { get; set; }
        [XmlElement("FaxMap")]
        public FaxMap[] FaxMap { get; set; }
    }

    public class PrintMap
    {
        public Common.DocumentAccountListNS.DocumentAccountList DocumentAccountList { get; set; }
        public Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList GeneralDocumentAccountList { get; set; }
        public Common.SpecialAddressAccountListNS.SpecialAddressAccountList SpecialAddressAccountList { get; set; }
        public Common.FinishUpAccountNS.FinishUpAccount FinishUpAccount { get; set; }
    }

    /// <summary>
    /// Scan entries use ScanColorTypeAccount instead of the ColorTypeAccount that copy and print
    /// entries reach through DocumentAccountList.
    /// </summary>
    public class ScanDocumentAccount
    {
        public string ID { get; set; }
        public Common.ScanColorTypeAccountNS.ScanColorTypeAccount ScanColorTypeAccount { get; set; }
    }

    public class ScanDocumentAccountList
    {
        public string ArraySize { get; set; }
        [XmlElement("ScanDocumentAccount")]
        public ScanDocumentAccount[] ScanDocumentAccount { get; set; }
    }

    public class ScanMap
    {
        public ScanDocumentAccountList ScanDocumentAccountList { get; set; }
        public Common.SpecialAddressAccountListNS.SpecialAddressAccountList SpecialAddressAccountList { get; set; }
    }
}
