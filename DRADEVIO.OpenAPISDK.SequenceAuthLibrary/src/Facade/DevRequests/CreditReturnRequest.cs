/*
 * Wraps a counter-ticket return request received from a device. The constructor sets the message
 * name, creates an empty CreditReturnInfo and then parses the message into it, the user ID, and
 * the inherited device ID and node. ToReqReturnCounterTicket rebuilds the message, and the credit
 * part is converted by CreditReturnInfo.ToCounterTicket.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
    using Facade = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

    /// <summary>
    /// クレジット返却要求を表します。
    /// </summary>
    public class CreditReturnRequest : AuthDevRequest
    {
        /// <summary>
        /// ユーザーIDを表します。
        /// </summary>
        private string m_UserID;


        /// <summary>
        /// クレジット情報を表します。
        /// </summary>
        private CreditReturnInfo m_Credit;


        /// <summary>
        /// インスタンスを作成する。
        /// </summary>
        /// <param name="request">デバイスから受けたリクエスト。</param>
        public CreditReturnRequest(IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket request)
        {
            m_MessageName = "DevReqExtReturnCounterTicket";
            // The credit object must exist before Parse, because Parse calls m_Credit.Parse
            // directly; swapping these two lines would throw a NullReferenceException whenever the
            // message carries a CounterTicket.
            m_Credit = new CreditReturnInfo();
            Parse(request);
        }


        /// <summary>
        /// メッセージインスタンスを作成する。
        /// </summary>
        /// <returns></returns>
        public IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket ToReqReturnCounterTicket()
        {
            IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket dest = new SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket();

            dest.DeviceInformation = new SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.DeviceInformation();
            dest.DeviceInformation.DeviceID = this.m_MacAddress;
            dest.ApplicationRegistration = new SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.ApplicationRegistration();
            dest.ApplicationRegistration.Node = this.m_MfpNode;
            dest.User = new SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.User();
            dest.User.ID = this.m_UserID;
            // The ticket part is whatever CreditReturnInfo produces; this class adds only the
            // device, node and user parts.
            dest.CounterTicket = this.m_Credit.ToCounterTicket();

            return (dest);
        }


        /// <summary>
        /// メッセージの値を、自身に解析する。
        /// </summary>
        /// <param name="source">メッセージのインスタンス。</param>
        public virtual void Parse(IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket source)
        {
            if (source == null)
            {
                throw (new ArgumentNullException("source"));
            }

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
                this.m_UserID = source.User.ID;
            }

            // Without a CounterTicket element the credit stays as it was, which is the empty
            // default on a new instance.
            if (source.CounterTicket != null)
            {
                this.m_Credit.Parse(source.CounterTicket);
            }
        }


        /// <summary>
        /// ユーザーIDを取得する。
        /// </summary>
        public string UserID
        {
            get { return (this.m_UserID); }
        }


        /// <summary>
        /// クレジット情報を取得する。
        /// </summary>
        public CreditReturnInfo Credit
        {
            // The live credit object is returned, so a caller's changes to it reach the next
            // ToReqReturnCounterTicket.
            get { return (this.m_Credit); }
        }
    }
}
