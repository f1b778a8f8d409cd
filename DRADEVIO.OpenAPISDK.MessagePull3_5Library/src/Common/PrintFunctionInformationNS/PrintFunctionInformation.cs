/*
 * Describes a device's print capabilities: a list of interpreter languages and the print protocols
 * it offers. These are IPP with authentication, printer URIs and operations, LPR with its queues,
 * and a list of raw ports. Every list follows one pattern: an ArraySize string beside an array
 * whose entries XmlElement writes as repeated elements without a wrapper. Nothing here keeps
 * ArraySize equal to the array length.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.PrintFunctionInformationNS
{
    public class InterpreterInfo
    {
        public string LangFamily { get; set; }
        public string LangLevel { get; set; }
        public string LangVersion { get; set; }
        public string LangDescription { get; set; }
    }

    public class InterpreterInfoList
    {
        public string ArraySize { get; set; }
        [XmlElement("InterpreterInfo")]
        public InterpreterInfo[] InterpreterInfo { get; set; }
    }

    public class IppAuthentication
    {
        public string Enable { get; set; }
        public string AuthenticationType { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Realm { get; set; }
    }

    /// <summary>
    /// IppInfo nests its authentication, URI list and operation list, each of which stays null
    /// unless set in code or present in parsed XML.
    /// </summary>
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
    }

    public class LprInfo
    {
        public string Enable { get; set; }
        public string PortNo { get; set; }
        public QueueList QueueList { get; set; }
    }

    public class Operation
    {
        public string Index { get; set; }
        public string Enable { get; set; }
        public string Type { get; set; }
    }

    /// <summary>
    /// Declares the Operation array ahead of ArraySize, the reverse of InterpreterInfoList,
    /// PrinterUriList and RawPortInfoList; QueueList does the same.
    /// </summary>
    public class OperationList
    {
        [XmlElement("Operation")]
        public Operation[] Operation { get; set; }
        public string ArraySize { get; set; }
    }

    public class PrintFunctionInformation
    {
        public InterpreterInfoList InterpreterInfoList { get; set; }
        public PrintProtocol PrintProtocol { get; set; }
    }

    public class PrintProtocol
    {
        public IppInfo IppInfo { get; set; }
        public LprInfo LprInfo { get; set; }
        public RawPortInfoList RawPortInfoList { get; set; }
    }

    /// <summary>
    /// Entries carry their own Index string, so an entry's position in the array and its Index
    /// value are independent.
    /// </summary>
    public class PrinterUri
    {
        public string Index { get; set; }
        public string UriInfo { get; set; }
    }

    public class PrinterUriList
    {
        public string ArraySize { get; set; }
        [XmlElement("PrinterUri")]
        public PrinterUri[] PrinterUri { get; set; }
    }

    public class Queue
    {
        public string Index { get; set; }
        public string Enable { get; set; }
        public string Name { get; set; }
    }

    public class QueueList
    {
        [XmlElement("Queue")]
        public Queue[] Queue { get; set; }
        public string ArraySize { get; set; }
    }

    public class RawPortInfo
    {
        public string Index { get; set; }
        public string Enable { get; set; }
        public string PortNo { get; set; }
    }

    public class RawPortInfoList
    {
        public string ArraySize { get; set; }
        [XmlElement("RawPortInfo")]
        public RawPortInfo[] RawPortInfo { get; set; }
    }
}
