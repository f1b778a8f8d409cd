/*
 * Builds the login-status confirmation request on top of the generic status-confirmation request.
 * The base constructor fixes the confirmation type to Login, and this class adds an application
 * number. ToReqConfirm lets the base fill in the type code, then attaches an
 * ApplicationRegistration that holds the number as a decimal string. Parse reads that string back
 * into the same field, which ApplicationNo also reads and writes.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    /// <summary>
    /// アプリの接続、スリーブモード、ログイン状態確認要求のログイン状態確認を行うクラスです。
    /// </summary>
    /// <seealso cref="DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests.ConfirmStatusRequest" />
    /// <remarks>【Client】</remarks>
    public class ConfirmLoginStatusRequest : ConfirmStatusRequest
    {
        /// <summary>アプリIDの値。</summary>
        private int m_ApplicationNo;

        /// <summary>
        /// ConfirmLoginStatusRequestクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="applicationNo">アプリIDの値。</param>
        public ConfirmLoginStatusRequest(int applicationNo)
            : base(ConfirmType.Login)
        {
            // This number is only used when ToReqConfirm converts it to text, or when Parse
            // overwrites it.
            m_ApplicationNo = applicationNo;
        }

        /// <summary>
        /// このインスタンスを アプリの接続、スリーブモード、ログイン状態確認要求（SDK・アプリ間）IFへ変換します。
        /// </summary>
        public override ReqConfirm ToReqConfirm()
        {
            // The base call comes first so that Item already carries the confirmation type; the
            // registration is then added, so an application number of 12 is sent with No set to
            // "12".
            ReqConfirm ret = base.ToReqConfirm();
            ret.ApplicationRegistration = new ApplicationRegistration();
            ret.ApplicationRegistration.No = m_ApplicationNo.ToString();
            return ret;
        }

        /// <summary>
        /// internal間でだけ使用するインスタンスのプロパティをメンバにコピーします。
        /// </summary>
        /// <param name="source">パース前のインスタンス</param>
        public override void Parse(ReqConfirm source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }
            // When the registration section is absent, the number already held is kept.
            if (source.ApplicationRegistration != null)
            {
                // Only the registration is read here and base.Parse is not called, so the
                // confirmation type stays as set by the constructor. Int32.Parse throws on null,
                // non-numeric or out-of-range text.
                m_ApplicationNo = Int32.Parse(source.ApplicationRegistration.No);
            }
        }

        /// <summary>
        /// アプリIDの値を取得および設定します。
        /// </summary>
        public int ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }
    }
}
