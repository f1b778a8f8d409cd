#region Export
#region Imports
using System;

#endregion

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// Message Infomation
    /// </summary>
    public class MessageInfo
    {
        /// <summary>
        /// Message Type
        /// </summary>
        public enum enumMessageType
        {
            /// <summary>
            /// DevReq
            /// </summary>
            DevReq = 0,

            /// <summary>
            /// DevRpt
            /// </summary>
            DevRpt,

            // The names the message libraries use for the same two types.
            Request = DevReq,
            ARequest = DevReq,
            Report = DevRpt
        }

        /// <summary>
        /// Key used with address and port to find the registered handler.
        /// </summary>
        private string m_MessageName;

        /// <summary>
        /// Message Name
        /// </summary>
        public string MessageName
        {
            get { return m_MessageName; }
            set { m_MessageName = value; }
        }

        /// <summary>
        /// Defaults to DevReq, the value 0, when never set.
        /// </summary>
        private enumMessageType m_MessageType;

        /// <summary>
        /// Message Type
        /// </summary>
        public enumMessageType MessageType
        {
            get { return m_MessageType; }
            set { m_MessageType = value; }
        }
    }
}
#endregion
