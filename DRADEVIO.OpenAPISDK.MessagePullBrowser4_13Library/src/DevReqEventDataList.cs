/*
 * Collects DevReqEventData entries, each built from a message name, a message type and an event
 * handler object. ToArray turns them into a MessageInfo array that keeps only the name and type,
 * in insertion order.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library
{
    /// <summary>
    /// DevReqEventDataを項目に持つリスト
    /// </summary>
    class DevReqEventDataList : System.Collections.CollectionBase
    {
        /// <summary>
        /// 項目追加メソッド
        /// </summary>
        /// <param name="messageName">メッセージ名</param>
        /// <param name="messageType">メッセージ種別</param>
        /// <param name="eventHandlerObject">イベントハンドラオブジェクト</param>
        /// <returns>追加した項目のインデックス</returns>
        public int Add(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            // The returned index is the new item's position counted from 0, and the item takes the
            // same position in ToArray's result.
            return (this.List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject)));
        }

        /// <summary>
        /// 送信用の配列に変換するメソッド
        /// </summary>
        /// <returns>メッセージ情報の配列</returns>
        public MessageInfo[] ToArray()
        {
            // An empty list gives a zero-length array, not null, and no entry carries the handler
            // object.
            MessageInfo[] resArray = new MessageInfo[List.Count];
            int index = 0;
            foreach (DevReqEventData eventData in List)
            {
                MessageInfo messageInfo = new MessageInfo();
                messageInfo.MessageName = eventData.MessageName;
                messageInfo.MessageType = eventData.MessageType;
                resArray[index++] = messageInfo;

            }
            return resArray;
        }
    }
}
