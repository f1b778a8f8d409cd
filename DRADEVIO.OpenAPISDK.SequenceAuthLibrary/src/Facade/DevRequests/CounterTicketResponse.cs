/*
 * Holds the device-side answer to a counter-ticket request, made of a user ID and a
 * CounterTicketInfo. ToResGetCounterTicket always writes the base result, but adds the user and
 * ticket sections only when Result is true. Parse fills the instance back from the interface
 * object, and each of its sections is optional.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>
    /// MS印刷履歴ジョブ情報取得の応答を表すクラスです。
    /// </summary>
    /// <seealso cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests.AuthDevResponse" />
    public class CounterTicketResponse : AuthDevResponse
    {
        /// <summary>ユーザID。</summary>
        private string m_UserID;
        /// <summary>CounterTicket情報。</summary>
        private CounterTicketInfo m_CounterTicket;

        /// <summary>
        /// CounterTicketResponseクラスの新しいインスタンスを初期化します。
        /// </summary>
        public CounterTicketResponse(string userID)
        {
            m_MessageName = "DevResExtGetCounterTicket";
            m_UserID = userID;
            // The ticket object is created up front, so Parse can fill it in place and a
            // successful conversion can call ToCounterTicket on it; if the setter stores null, a
            // successful ToResGetCounterTicket throws there.
            m_CounterTicket = new CounterTicketInfo();
        }

        /// <summary>
        /// このインスタンスを MS印刷履歴ジョブ情報取得応答（MS・DEVICE間）IFへ変換します。
        /// </summary>
        /// <returns>MS印刷履歴ジョブ情報取得応答（MS・DEVICE間）IF</returns>
        public ResGetCounterTicket ToResGetCounterTicket()
        {
            ResGetCounterTicket ret = new ResGetCounterTicket();
            ret.Result = base.ToResult();
            // On failure only the result section is sent, and the user and ticket stay unset.
            if (Result)
            {
                ret.User = new User();
                ret.User.ID = this.m_UserID;
                ret.CounterTicket = this.m_CounterTicket.ToCounterTicket();
            }
            return ret;
        }

        /// <summary>
        /// internal間でだけ使用するインスタンスのプロパティをメンバにコピーします。
        /// </summary>
        /// <param name="source">パース前のインスタンス</param>
        public virtual void Parse(ResGetCounterTicket source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }
            if (source.Result != null)
            {
                // The result fields go through the base class parser, which sets what Result later
                // reports.
                base.Parse(source.Result);
            }
            if (source.User != null)
            {
                m_UserID = source.User.ID;
            }
            if (source.CounterTicket != null)
            {
                // The existing ticket instance is updated rather than replaced, so references
                // obtained earlier through CounterTicket see the parsed values.
                m_CounterTicket.Parse(source.CounterTicket);
            }
        }

        /// <summary>
        /// CounterTicket情報を取得および設定します。
        /// </summary>
        public CounterTicketInfo CounterTicket
        {
            get { return m_CounterTicket; }
            set { m_CounterTicket = value; }
        }
    }
}
