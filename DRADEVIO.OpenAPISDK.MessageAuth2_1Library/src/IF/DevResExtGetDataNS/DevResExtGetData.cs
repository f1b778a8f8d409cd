/*
 * Response model for screen data. It carries a Result, a Type, an optional Message, the controls
 * to show, an optional message with buttons, a display control and a return screen.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetDataNS
{
    public class DevResExtGetData : MessageModel<DevResExtGetData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public string Type { get; set; }
        public Common.MessageNS.Message Message { get; set; }
        public ControlList ControlList { get; set; }
        public OptionalMessageData OptionalMessageData { get; set; }
        public DisplayControl DisplayControl { get; set; }
        public ReturnScreen ReturnScreen { get; set; }
    }

    public class ControlList
    {
        public string ArraySize { get; set; }
        /// <summary>
        /// Controls repeat as Control elements directly under ControlList and use the shared Common
        /// Control type.
        /// </summary>
        [XmlElement("Control")]
        public Common.ControlNS.Control[] Control { get; set; }
    }

    public class DisplayControl
    {
        public string ID { get; set; }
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

    /// <summary>
    /// MessageButton items repeat without a wrapper, each with a Name and an ID. ArraySize is kept
    /// separately from the array.
    /// </summary>
    public class OptionalMessageList
    {
        public string ArraySize { get; set; }
        [XmlElement("MessageButton")]
        public MessageButton[] MessageButton { get; set; }
    }

    public class ReturnScreen
    {
        public string Type { get; set; }
    }
}
