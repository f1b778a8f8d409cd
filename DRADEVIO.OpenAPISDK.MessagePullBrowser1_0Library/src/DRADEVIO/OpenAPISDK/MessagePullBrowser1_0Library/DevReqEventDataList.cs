/*
 * Lists the device messages to receive, each with a name, a message type and a handler. ToArray
 * strips out the handlers to give the name/type array to send.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library
{
    /// <summary>
    /// 機器からのメッセージの名前・種別と、それを受けるハンドラ
    /// </summary>
    internal class DevReqEventData
    {
        public string MessageName;
        public MessageInfo.enumMessageType MessageType;
        /// <summary>
        /// Typed as object so that any delegate type fits; code reading it must cast it back to the
        /// matching handler type.
        /// </summary>
        public object EventHandlerObject;
    }

    /// <summary>
    /// DevReqEventDataを項目に持つリスト
    /// </summary>
    internal class DevReqEventDataList : List<DevReqEventData>
    {
        /// <summary>
        /// Wraps the three values in a new entry and appends it. Names are not checked for
        /// duplicates, so adding the same name twice yields two entries.
        /// </summary>
        public void Add(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            Add(new DevReqEventData { MessageName = messageName, MessageType = messageType, EventHandlerObject = eventHandlerObject });
        }

        /// <summary>
        /// 送信用の配列（名前と種別のみ、リストの順）
        /// </summary>
        public new MessageInfo[] ToArray()
        {
            // Declared with new, which hides List.ToArray only when called through a
            // DevReqEventDataList reference; through a List<DevReqEventData> reference the base
            // method returns DevReqEventData[] instead. ConvertAll keeps list order, and an empty
            // list gives an empty array.
            return ConvertAll(delegate (DevReqEventData d) { return new MessageInfo { MessageName = d.MessageName, MessageType = d.MessageType }; }).ToArray();
        }
    }
}
