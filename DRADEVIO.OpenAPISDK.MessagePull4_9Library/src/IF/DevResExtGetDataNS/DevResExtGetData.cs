/*
 * Models the data reply, which can hold a directory list, a set of print objects, a message, a
 * control list with required and unused controls, a bitmap, an optional message with buttons and a
 * screen to return to. Type and PollingEnd are plain strings, and nothing here decides which parts
 * are filled, so after reading, any part not present in the XML is null. Each list class pairs an
 * ArraySize string with an array whose items are written as repeated elements without a wrapper.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetDataNS
{
    public class DevResExtGetData : MessageModel<DevResExtGetData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public string Type { get; set; }
        public DirectoryList DirectoryList { get; set; }
        public PrintObjectData PrintObjectData { get; set; }
        public Common.MessageNS.Message Message { get; set; }
        public string PollingEnd { get; set; }
        public ControlList ControlList { get; set; }
        public State State { get; set; }
        public Common.BitmapInfoNS.BitmapInfo BitmapInfo { get; set; }
        public OptionalMessageData OptionalMessageData { get; set; }
        public DisplayControl DisplayControl { get; set; }
        public ReturnScreen ReturnScreen { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        /// <summary>
        /// XmlIgnore means a deserialized reply always has this set to null until other code
        /// assigns it.
        /// </summary>
        [XmlIgnore]
        public System.IO.Stream FileStream { get; set; }
    }

    public class ControlList
    {
        public string ArraySize { get; set; }
        /// <summary>
        /// Items are Control elements of the shared Common type, placed directly inside
        /// ControlList.
        /// </summary>
        [XmlElement("Control")]
        public Common.ControlNS.Control[] Control { get; set; }
    }

    public class DirectoryList
    {
        public string ArraySize { get; set; }
        [XmlElement("Directory")]
        public Common.DirectoryNS.Directory[] Directory { get; set; }
    }

    public class DisplayControl
    {
        public string ID { get; set; }
    }

    public class DisusedControl
    {
        public string ID { get; set; }
    }

    public class DisusedControlList
    {
        public string ArraySize { get; set; }
        [XmlElement("DisusedControl")]
        public DisusedControl[] DisusedControl { get; set; }
    }

    public class LinkButton
    {
        public string Name { get; set; }
        public string ID { get; set; }
    }

    public class MessageButton
    {
        public string Name { get; set; }
        public string ID { get; set; }
    }

    public class MustControlList
    {
        public string ArraySize { get; set; }
        /// <summary>
        /// Items are written as MustUsedControl elements, while the list class and the State
        /// property are named MustControlList; renaming either one changes the XML.
        /// </summary>
        [XmlElement("MustUsedControl")]
        public MustUsedControl[] MustUsedControl { get; set; }
    }

    public class MustUsedControl
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Holds a message Value, a shared Icon and a list of MessageButton elements, each with a Name
    /// and an ID.
    /// </summary>
    public class OptionalMessageData
    {
        public string Value { get; set; }
        public Common.IconNS.Icon Icon { get; set; }
        public OptionalMessageList OptionalMessageList { get; set; }
    }

    public class OptionalMessageList
    {
        public string ArraySize { get; set; }
        [XmlElement("MessageButton")]
        public MessageButton[] MessageButton { get; set; }
    }

    /// <summary>
    /// This PrintObject differs from the request versions: it adds an Icon and a LinkButton and has
    /// no Priority.
    /// </summary>
    public class PrintObject
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public Common.IconNS.Icon Icon { get; set; }
        public LinkButton LinkButton { get; set; }
    }

    /// <summary>
    /// TotalItem and EndFlag are kept as text beside PrintObjectList; nothing here compares
    /// TotalItem with the array length.
    /// </summary>
    public class PrintObjectData
    {
        public string TotalItem { get; set; }
        public string EndFlag { get; set; }
        public PrintObjectList PrintObjectList { get; set; }
    }

    public class PrintObjectList
    {
        public string ArraySize { get; set; }
        [XmlElement("PrintObject")]
        public PrintObject[] PrintObject { get; set; }
    }

    public class ReturnScreen
    {
        public string Type { get; set; }
    }

    /// <summary>
    /// Groups two lists, DisusedControlList and MustControlList, each with its own ArraySize and
    /// repeated entries that hold only an ID.
    /// </summary>
    public class State
    {
        public DisusedControlList DisusedControlList { get; set; }
        public MustControlList MustControlList { get; set; }
    }
}
