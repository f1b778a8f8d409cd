/*
 * Holds four scan option lists: colour mode, file type, resolution and transfer protocol.
 * FileTypeList, ResolutionList and TransferProtocolList each wrap a string array. Each writes its
 * items as repeated elements and reports their count as ArraySize, worked out from the array.
 * Clone on ScanFunctionInformation clones each list that is present, and each list clones its own
 * array, so the copy and the original never share an array.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ScanFunctionInformationNS
{
    public class ScanFunctionInformation
    {
        public ColorModeList ColorModeList { get; set; }
        public FileTypeList FileTypeList { get; set; }
        public ResolutionList ResolutionList { get; set; }
        public TransferProtocolList TransferProtocolList { get; set; }

        public ScanFunctionInformation Clone()
        {
            ScanFunctionInformation ret = (ScanFunctionInformation)MemberwiseClone();
            ret.ColorModeList = (ColorModeList != null) ? ColorModeList.Clone() : null;
            ret.FileTypeList = (FileTypeList != null) ? FileTypeList.Clone() : null;
            ret.ResolutionList = (ResolutionList != null) ? ResolutionList.Clone() : null;
            ret.TransferProtocolList = (TransferProtocolList != null) ? TransferProtocolList.Clone() : null;
            return ret;
        }
    }

    public class FileTypeList
    {
        /// <summary>
        /// Computed on every read: a null array gives "0" and two entries give "2". Values written
        /// to it are dropped, so it always matches FileType.
        /// </summary>
        public string ArraySize { get { return (FileType == null) ? "0" : FileType.Length.ToString(); } set { } }
        [XmlElement("FileType")]
        public string[] FileType { get; set; }

        public FileTypeList Clone()
        {
            FileTypeList ret = (FileTypeList)MemberwiseClone();
            // Array.Clone gives a new array that holds the same strings. That is enough for
            // independence, because replacing FileType[0] on the copy leaves the original's
            // element as it was.
            ret.FileType = (FileType != null) ? (string[])FileType.Clone() : null;
            return ret;
        }
    }

    public class ResolutionList
    {
        public string ArraySize { get { return (Resolution == null) ? "0" : Resolution.Length.ToString(); } set { } }
        [XmlElement("Resolution")]
        public string[] Resolution { get; set; }

        public ResolutionList Clone()
        {
            ResolutionList ret = (ResolutionList)MemberwiseClone();
            ret.Resolution = (Resolution != null) ? (string[])Resolution.Clone() : null;
            return ret;
        }
    }

    public class TransferProtocolList
    {
        public string ArraySize { get { return (TransferProtocol == null) ? "0" : TransferProtocol.Length.ToString(); } set { } }
        [XmlElement("TransferProtocol")]
        public string[] TransferProtocol { get; set; }

        public TransferProtocolList Clone()
        {
            TransferProtocolList ret = (TransferProtocolList)MemberwiseClone();
            ret.TransferProtocol = (TransferProtocol != null) ? (string[])TransferProtocol.Clone() : null;
            return ret;
        }
    }
}
