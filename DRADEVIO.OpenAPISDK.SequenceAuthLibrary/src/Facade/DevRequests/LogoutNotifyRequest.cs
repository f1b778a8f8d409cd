/*
 * Wraps a logout notification received from a device. The constructor sets the message name and
 * parses the message into the user ID, the user name and the inherited device ID and node.
 * ToReqNotifyLogout builds a message back from those four values.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
    using Facade = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

    /// <summary>
    /// ログアウト通知要求を表します。
    /// </summary>
    public class LogoutNotifyRequest : AuthDevRequest
    {


        /// <summary>
        /// ユーザIDを表します。
        /// </summary>
        private string m_UserID;


        /// <summary>
        /// ユーザ名を表します。
        /// </summary>
        private string m_UserName;


        /// <summary>
        /// インスタンスを作成する。
        /// </summary>
        /// <param name="request">デバイスから受けたリクエスト。</param>
        public LogoutNotifyRequest(IF.ReqNotifyLogoutNS.ReqNotifyLogout request)
        {
            // The name is set before Parse so it is in place however Parse ends.
            m_MessageName = "DevReqExtNotifyLogout";
            Parse(request);
        }


        /// <summary>
        /// メッセージインスタンスを作成する。
        /// </summary>
        /// <returns></returns>
        public IF.ReqNotifyLogoutNS.ReqNotifyLogout ToReqNotifyLogout()
        {
            IF.ReqNotifyLogoutNS.ReqNotifyLogout dest = new SequenceAuthLibrary.IF.ReqNotifyLogoutNS.ReqNotifyLogout();

            // The message always gets device, node and user elements, even when the values in them
            // are null.
            dest.DeviceInformation = new SequenceAuthLibrary.IF.ReqNotifyLogoutNS.DeviceInformation();
            dest.DeviceInformation.DeviceID = this.m_MacAddress;
            dest.ApplicationRegistration = new SequenceAuthLibrary.IF.ReqNotifyLogoutNS.ApplicationRegistration();
            dest.ApplicationRegistration.Node = this.m_MfpNode;
            dest.User = new SequenceAuthLibrary.IF.ReqNotifyLogoutNS.User();
            dest.User.ID = this.m_UserID;
            dest.User.Name = this.m_UserName;

            return (dest);
        }


        /// <summary>
        /// メッセージの値を、自身に解析する。
        /// </summary>
        /// <param name="source">メッセージのインスタンス。</param>
        public virtual void Parse(IF.ReqNotifyLogoutNS.ReqNotifyLogout source)
        {
            if (source == null)
            {
                throw (new ArgumentNullException("source"));
            }

            // A missing element leaves the matching fields unchanged, which is null on a new
            // instance.
            if (source.ApplicationRegistration != null)
            {
                this.m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.DeviceInformation != null)
            {
                this.m_MacAddress = source.DeviceInformation.DeviceID;
            }

            if (source.User != null)
            {
                // ID and Name come from the same User element, so a message without User leaves
                // both unchanged, and one with User replaces both, null values included.
                this.m_UserID = source.User.ID;
                this.m_UserName = source.User.Name;
            }
        }
        /// <summary>
        /// ユーザIDを取得する。
        /// </summary>
        public string UserID
        {
            get { return (this.m_UserID); }
        }


        /// <summary>
        /// ユーザ名を取得する。
        /// </summary>
        public string UserName
        {
            get { return (this.m_UserName); }
        }

    }
}
