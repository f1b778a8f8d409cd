/*
 * Holds device message registrations, each pairing a name and type with a handler object, and
 * builds from them a MessageInfo array with only name and type, kept in the order added.
 */
using System;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
	internal struct DevReqEventData
	{
		public String MessageName;
		public ReceiveMessageLibrary.MessageInfo.enumMessageType MessageType;
		public Object EventHandlerObject;

		public DevReqEventData(string messageName, ReceiveMessageLibrary.MessageInfo.enumMessageType messageType, Object eventHandlerObject)
		{
			this.MessageName = messageName;
			this.MessageType = messageType;
			this.EventHandlerObject = eventHandlerObject;
		}
	}

	internal class DevReqEventDataList : CollectionBase
	{
		/// <summary>
		/// The return value is the new entry's index; repeated names are kept, so each copy also
		/// appears in ToArray.
		/// </summary>
		public int Add(String messageName, ReceiveMessageLibrary.MessageInfo.enumMessageType messageType, Object eventHandlerObject)
		{
			return List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
		}

		public ReceiveMessageLibrary.MessageInfo[] ToArray()
		{
			// Count sets the size, giving a zero-length array when nothing was added; the handler
			// object is not part of the output.
			ReceiveMessageLibrary.MessageInfo[] msgInfoArray = new ReceiveMessageLibrary.MessageInfo[List.Count];

			int iCnt = 0;

			foreach (DevReqEventData eventData in List)
			{
				ReceiveMessageLibrary.MessageInfo messageInfo = new ReceiveMessageLibrary.MessageInfo();
 
				messageInfo.MessageName = eventData.MessageName;
				messageInfo.MessageType = eventData.MessageType;

				msgInfoArray[iCnt++] = messageInfo;
			}

			return msgInfoArray;
		}
	}
}
