/*
 * Models print capability data as a tree of string-valued nodes: interpreter languages plus IPP,
 * LPR and raw-port protocol details. Every Clone here follows the same pattern. It starts with
 * MemberwiseClone, then replaces each object-typed child with that child's own Clone, so a copy of
 * the root shares no mutable node with the source. A null child stays null in the copy. The list
 * wrappers hold an array that is serialized as repeated elements named after the item type,
 * together with an ArraySize string derived from the array length.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.PrintFunctionInformationNS
{
    public class PrintFunctionInformation
    {
        public InterpreterInfoList InterpreterInfoList { get; set; }
        public PrintProtocol PrintProtocol { get; set; }

        public PrintFunctionInformation Clone()
        {
            // MemberwiseClone copies only the two references, so both are overwritten below.
            // Without that step the copy and the source would share the same nested objects.
            PrintFunctionInformation ret = (PrintFunctionInformation)MemberwiseClone();
            ret.InterpreterInfoList = (InterpreterInfoList != null) ? InterpreterInfoList.Clone() : null;
            ret.PrintProtocol = (PrintProtocol != null) ? PrintProtocol.Clone() : null;
            return ret;
        }
    }

    public class InterpreterInfoList
    {
        /// <summary>
        /// ArraySize is recomputed from the array on every read: a null array gives "0" and three
        /// entries give "3". The empty setter makes XmlSerializer treat it as read-write, so it is
        /// written out, and any value read back during deserialization is discarded.
        /// </summary>
        public string ArraySize { get { return (InterpreterInfo == null) ? "0" : InterpreterInfo.Length.ToString(); } set { } }
        /// <summary>
        /// XmlElement makes each item a sibling InterpreterInfo element directly under the list,
        /// with no wrapping array element.
        /// </summary>
        [XmlElement("InterpreterInfo")]
        public InterpreterInfo[] InterpreterInfo { get; set; }

        public InterpreterInfoList Clone()
        {
            InterpreterInfoList ret = (InterpreterInfoList)MemberwiseClone();
            // Array.ConvertAll builds a new array of the same length, cloning each entry and
            // keeping null entries as null. A null array stays null rather than becoming empty.
            ret.InterpreterInfo = (InterpreterInfo != null) ? Array.ConvertAll(InterpreterInfo, v => (v != null) ? v.Clone() : null) : null;
            return ret;
        }
    }

    public class InterpreterInfo
    {
        public string LangFamily { get; set; }
        public string LangLevel { get; set; }
        public string LangVersion { get; set; }
        public string LangDescription { get; set; }

        public InterpreterInfo Clone()
        {
            return (InterpreterInfo)MemberwiseClone();
        }
    }

    public class PrintProtocol
    {
        public IppInfo IppInfo { get; set; }
        public LprInfo LprInfo { get; set; }
        public RawPortInfoList RawPortInfoList { get; set; }

        public PrintProtocol Clone()
        {
            // Each protocol section is cloned separately. Any of the three may be null and remains
            // null in the copy.
            PrintProtocol ret = (PrintProtocol)MemberwiseClone();
            ret.IppInfo = (IppInfo != null) ? IppInfo.Clone() : null;
            ret.LprInfo = (LprInfo != null) ? LprInfo.Clone() : null;
            ret.RawPortInfoList = (RawPortInfoList != null) ? RawPortInfoList.Clone() : null;
            return ret;
        }
    }

    public class IppInfo
    {
        public string Enable { get; set; }
        public string PrinterName { get; set; }
        public string Location { get; set; }
        public string Info { get; set; }
        public string AcceptingJob { get; set; }
        public IppAuthentication IppAuthentication { get; set; }
        public PrinterUriList PrinterUriList { get; set; }
        public OperationList OperationList { get; set; }

        public IppInfo Clone()
        {
            // The five string fields are already copied by MemberwiseClone, so only the three
            // object-typed members need their own Clone.
            IppInfo ret = (IppInfo)MemberwiseClone();
            ret.IppAuthentication = (IppAuthentication != null) ? IppAuthentication.Clone() : null;
            ret.PrinterUriList = (PrinterUriList != null) ? PrinterUriList.Clone() : null;
            ret.OperationList = (OperationList != null) ? OperationList.Clone() : null;
            return ret;
        }
    }

    public class PrinterUriList
    {
        /// <summary>
        /// ArraySize mirrors PrinterUri.Length under the same rule: null gives "0" and assigned
        /// values are ignored.
        /// </summary>
        public string ArraySize { get { return (PrinterUri == null) ? "0" : PrinterUri.Length.ToString(); } set { } }
        [XmlElement("PrinterUri")]
        public PrinterUri[] PrinterUri { get; set; }

        public PrinterUriList Clone()
        {
            PrinterUriList ret = (PrinterUriList)MemberwiseClone();
            // Each PrinterUri entry is cloned, so editing one in the copy leaves the source list
            // untouched.
            ret.PrinterUri = (PrinterUri != null) ? Array.ConvertAll(PrinterUri, v => (v != null) ? v.Clone() : null) : null;
            return ret;
        }
    }

    public class PrinterUri
    {
        public string Index { get; set; }
        public string UriInfo { get; set; }

        public PrinterUri Clone()
        {
            return (PrinterUri)MemberwiseClone();
        }
    }

    /// <summary>
    /// Operation holds only strings, so its member-wise copy is complete.
    /// </summary>
    public class Operation
    {
        public string Index { get; set; }
        public string Enable { get; set; }
        public string Type { get; set; }

        public Operation Clone()
        {
            return (Operation)MemberwiseClone();
        }
    }

    public class LprInfo
    {
        public string Enable { get; set; }
        public string PortNo { get; set; }
        public QueueList QueueList { get; set; }

        public LprInfo Clone()
        {
            LprInfo ret = (LprInfo)MemberwiseClone();
            // Only QueueList needs a deep copy here. Enable and PortNo are strings already copied
            // by MemberwiseClone.
            ret.QueueList = (QueueList != null) ? QueueList.Clone() : null;
            return ret;
        }
    }

    public class RawPortInfoList
    {
        /// <summary>
        /// ArraySize follows RawPortInfo.Length, giving "0" when the array is null. Values assigned
        /// to it have no effect.
        /// </summary>
        public string ArraySize { get { return (RawPortInfo == null) ? "0" : RawPortInfo.Length.ToString(); } set { } }
        [XmlElement("RawPortInfo")]
        public RawPortInfo[] RawPortInfo { get; set; }

        public RawPortInfoList Clone()
        {
            RawPortInfoList ret = (RawPortInfoList)MemberwiseClone();
            // Null entries in RawPortInfo are kept as null, and non-null entries are cloned one by
            // one.
            ret.RawPortInfo = (RawPortInfo != null) ? Array.ConvertAll(RawPortInfo, v => (v != null) ? v.Clone() : null) : null;
            return ret;
        }
    }
}
