/*
 * Records which handler object answers a message of a given name and type. DevReqEventData takes
 * all three values through its constructor and stores them in the public fields it inherits.
 */
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library
{
    /// <summary>
    /// 機器からのメッセージの名前・種別と、それを受けるハンドラ
    /// </summary>
    public class MessageHandlerInfo
    {
        public string MessageName;
        public MessageInfo.enumMessageType MessageType;
        /// <summary>
        /// Held as a plain object, so users must cast it back to its handler type before invoking
        /// it.
        /// </summary>
        public object EventHandlerObject;
    }

    /// <summary>
    /// DevReqEventDataList の項目
    /// </summary>
    internal class DevReqEventData : MessageHandlerInfo
    {
        public DevReqEventData(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            MessageName = messageName;
            MessageType = messageType;
            EventHandlerObject = eventHandlerObject;
        }
    }
}
