/*
 * Wraps a counter-ticket query received from a device. The constructor sets the message name and
 * parses the message into the user ID, the requested amount, and the device ID and node fields
 * that this class inherits. ToReqGetCounterTicket builds the message back from those fields. The
 * amount is held as a decimal and travels as invariant-culture text in both directions.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
    using Facade = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

    /// <summary>
    /// クレジット問合せ要求を表します。
    /// </summary>
    public class CreditRequest : AuthDevRequest
    {
        /// <summary>
        /// ユーザIDを表します。
        /// </summary>
        private string m_UserID;


        /// <summary>
        /// 利用金額を表します。
        /// </summary>
        private decimal m_Charge;


        /// <summary>
        /// インスタンスを作成する。
        /// </summary>
        /// <param name="request">デバイスから受けたリクエスト。</param>
        public CreditRequest(IF.ReqGetCounterTicketNS.ReqGetCounterTicket request)
        {
            // The message name is set before parsing. Parse is virtual, so a subclass override
            // runs here before the subclass's own constructor body does.
            m_MessageName = "DevReqExtGetCounterTicket";
            Parse(request);
        }


        /// <summary>
        /// メッセージインスタンスを作成する。
        /// </summary>
        /// <returns></returns>
        public IF.ReqGetCounterTicketNS.ReqGetCounterTicket ToReqGetCounterTicket()
        {
            IF.ReqGetCounterTicketNS.ReqGetCounterTicket dest = new SequenceAuthLibrary.IF.ReqGetCounterTicketNS.ReqGetCounterTicket();

            dest.DeviceInformation = new SequenceAuthLibrary.IF.ReqGetCounterTicketNS.DeviceInformation();
            dest.DeviceInformation.DeviceID = this.m_MacAddress;
            dest.ApplicationRegistration = new SequenceAuthLibrary.IF.ReqGetCounterTicketNS.ApplicationRegistration();
            dest.ApplicationRegistration.Node = this.m_MfpNode;
            dest.User = new SequenceAuthLibrary.IF.ReqGetCounterTicketNS.User();
            dest.User.ID = this.m_UserID;
            dest.RequestAccountInfo = new SequenceAuthLibrary.IF.ReqGetCounterTicketNS.RequestAccountInfo();
            dest.RequestAccountInfo.TotalAccount = new SequenceAuthLibrary.IF.ReqGetCounterTicketNS.TotalAccount();
            // Invariant culture keeps the decimal point as "." whatever the machine's locale, so
            // 1234.5 is written as "1234.5" and decimal.Parse below reads it back the same way.
            dest.RequestAccountInfo.TotalAccount.AccountLimit = this.m_Charge.ToString(System.Globalization.CultureInfo.InvariantCulture);

            return (dest);
        }


        /// <summary>
        /// メッセージの値を、自身に解析する。
        /// </summary>
        /// <param name="source">メッセージのインスタンス。</param>
        public virtual void Parse(IF.ReqGetCounterTicketNS.ReqGetCounterTicket source)
        {
            if (source == null)
            {
                throw (new ArgumentNullException("source"));
            }

            // Each missing element leaves its field unchanged: null for the strings and 0 for the
            // amount on a new instance.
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
                m_UserID = source.User.ID;
            }

            if ((source.RequestAccountInfo != null) && (source.RequestAccountInfo.TotalAccount != null))
            {
                // Both RequestAccountInfo and TotalAccount must be present. decimal.Parse throws
                // on a null or non-numeric AccountLimit; "1234.5" gives 1234.5.
                m_Charge = decimal.Parse(source.RequestAccountInfo.TotalAccount.AccountLimit, System.Globalization.CultureInfo.InvariantCulture);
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
        /// 利用金額を取得する。
        /// </summary>
        public decimal Charge
        {
            get { return (this.m_Charge); }
        }
    }
}
