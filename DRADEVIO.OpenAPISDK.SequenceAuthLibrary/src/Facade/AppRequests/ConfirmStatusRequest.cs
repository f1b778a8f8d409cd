/*
 * Forms the abstract base for status-confirmation requests sent from the SDK to an application.
 * The constructor fixes the message name and stores a confirmation type. Send clears the NACK
 * state, picks a client from the application type in ClientProtocol.FunctionVersion, passes it the
 * protocol and calls ConfirmStatus with this request, and turns a NACK exception into a false
 * result. ToReqConfirm and Parse move the confirmation type to and from its integer string in
 * ReqConfirm.Item, and subclasses override both to add their own fields.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    /// <summary>
    /// アプリの接続、スリーブモード、ログイン状態確認要求の実装を行うクラスです。
    /// </summary>
    /// <seealso cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests.AuthAppRequest" />
    /// <remarks>【Client】</remarks>
    public abstract class ConfirmStatusRequest : AuthAppRequest
    {
        /// <summary>状態確認種別。</summary>
        private ConfirmType m_ConfirmType;

        /// <summary>
        /// ConfirmStatusRequestクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="confirmType">状態確認種別。</param>
        internal ConfirmStatusRequest(ConfirmType confirmType)
        {
            m_MessageName = "AppReqExtConfirm";
            m_ConfirmType = confirmType;
        }

        /// <summary>
        /// アプリの接続、スリーブモード、ログイン状態確認要求（SDK・アプリ間）を実行します。
        /// </summary>
        /// <param name="address">相手先アドレス。</param>
        /// <returns>成功時はtrue。</returns>
        public bool Send(string address)
        {
            // The NACK fields are reset on every send, so a NACK from an earlier call does not
            // remain visible after a later success.
            m_NackError = null;
            m_HasNackError = false;

            AuthClientBase client = null;
            // Only two application types select a client; any other value throws before a client
            // is fetched.
            switch (ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.Authentication:
                    client = AuthClientManager.GetAuthClient(address);
                    break;
                case ApplicationType.AuthenticationBrowser:
                    client = AuthBrowserClientManager.GetAuthBrowserClient(address);
                    break;
                default:
                    throw new SDKLibraryInvalidOperationException("ApplicationType is invalid value in " + "ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }
            // The protocol is handed to the client before ConfirmStatus, so the request goes out
            // under this instance's protocol settings.
            client.SetClientProtocol(ClientProtocol);

            try
            {
                client.ConfirmStatus(this);
            }
            catch (SDKLibraryNackException ex)
            {
                // Only NACK exceptions become a false return. Any other exception from
                // ConfirmStatus reaches the caller with the NACK fields still cleared.
                m_NackError = (NackError)ex;
                m_HasNackError = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// このインスタンスを アプリの接続、スリーブモード、ログイン状態確認要求（SDK・アプリ間）IFへ変換します。
        /// </summary>
        public virtual ReqConfirm ToReqConfirm()
        {
            ReqConfirm ret = new ReqConfirm();
            // The enum's underlying integer is sent as a decimal string; for example, a member
            // with value 2 becomes "2".
            ret.Item = ((int)m_ConfirmType).ToString();
            return ret;
        }

        /// <summary>
        /// internal間でだけ使用するインスタンスのプロパティをメンバにコピーします。
        /// </summary>
        /// <param name="source">パース前のインスタンス</param>
        public virtual void Parse(ReqConfirm source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }
            if (source.Item != null)
            {
                // Int32.Parse throws on text that is not a number. The cast does not check that
                // the number is a defined ConfirmType member.
                m_ConfirmType = (ConfirmType)(Int32.Parse(source.Item));
            }
        }
    }
}
