/*
 * Models a get-data response carrying a type string and optional message data with a value, an
 * icon and a list of buttons.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtGetDataNS
{
    public class DevResExtGetData : MessageModel<DevResExtGetData>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public string Type { get; set; }
        public OptionalMessageData OptionalMessageData { get; set; }
    }

    public class MessageButton
    {
        public string Name { get; set; }
        public string ID { get; set; }
    }

    public class OptionalMessageData
    {
        public string Value { get; set; }
        public Common.IconNS.Icon Icon { get; set; }
        public OptionalMessageList OptionalMessageList { get; set; }
    }

    public class OptionalMessageList
    {
        /// <summary>
        /// The button count is derived from the array, or "0" when it is null. The no-op setter
        /// keeps it serializable and ignores input, and XmlElement writes each button as a repeated
        /// MessageButton element with no wrapper.
        /// </summary>
        public string ArraySize { get { return MessageButton == null ? "0" : MessageButton.Length.ToString(); } set { } }
        [XmlElement("MessageButton")]
        public MessageButton[] MessageButton { get; set; }
    }
}
