/*
 * Reply with a screen's content: the shared Result, a type string, a message and a list of
 * controls.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetDataNS
{
    public class DevResExtGetData : MessageModel<DevResExtGetData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public string Type { get; set; }
        public Common.MessageNS.Message Message { get; set; }
        public ControlList ControlList { get; set; }
    }

    public class ControlList
    {
        public string ArraySize { get; set; }
        /// <summary>
        /// Controls are written without a wrapper, one Control element each, next to ArraySize.
        /// </summary>
        [XmlElement("Control")]
        public Common.ControlNS.Control[] Control { get; set; }
    }
}
