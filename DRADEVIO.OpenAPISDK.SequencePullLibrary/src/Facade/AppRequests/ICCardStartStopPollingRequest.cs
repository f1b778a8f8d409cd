/*
 * Holds the fields of an IC card login polling start/stop request and turns them into a
 * ReqStartStopPolling message object and back. ToReqStartStopPolling builds a new message object
 * from the fields. Parse does the reverse and keeps its source as BaseObject. Send picks a Pull
 * print or Pull print browser client from ClientProtocol's application type, hands it the protocol
 * and then this request, and reports a nack from the client as a false result with NackError set.
 * The constructor selects the browser type, so Send uses the browser client unless ClientProtocol
 * is changed afterwards.
 */
using System;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    public class ICCardStartStopPollingRequest : PullAppRequest
    {
        /// <summary>
        /// セッションID
        /// </summary>
        private string m_SessionID;

        /// <summary>
        /// アプリケーション番号
        /// </summary>
        private int m_ApplicationNo;

        /// <summary>
        /// アプリケーションID
        /// </summary>
        private string m_ApplicationID;

        /// <summary>
        /// ICカードログイン機能ポーリング機能設定
        /// </summary>
        private ICCardStartStopPollingType m_ICCardStartStopPolling;

        /// <summary>
        /// ユーザーデータのスキャン画面表示URL
        /// </summary>
        private string m_UserDataScanURL;

        /// <summary>
        /// ログインユーザーの切り替え成功・失敗結果通知URL
        /// </summary>
        private string m_LoginSuccessURL;

        /// <summary>
        /// Set only by Parse or the BaseObject setter; ToReqStartStopPolling ignores it and always
        /// builds a fresh object.
        /// </summary>
        private ReqStartStopPolling m_BaseObject;

        /// <summary>
        /// ICCardStartStopPollingRequestクラスの新しいインスタンスを初期化します。
        /// </summary>
        public ICCardStartStopPollingRequest()
        {
            // Pull印刷ブラウザ版にする
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.PullPrintBrowser;

            m_MessageName = "AppReqExtStartStopPolling";
            m_ApplicationID = string.Empty;
            m_SessionID = string.Empty;
            // m_ApplicationNo is not set here and stays 0, so an unset number is sent as "0".
            m_ICCardStartStopPolling = ICCardStartStopPollingType.Start;
            m_UserDataScanURL = string.Empty;
            m_LoginSuccessURL = string.Empty;
        }

        /// <summary>
        /// ICカードログインポーリング開始・終了要求メッセージを送信します。
        /// </summary>
        /// <param name="address">送信先のアドレス</param>
        /// <returns>送信が成功した場合はtrueを返し、失敗した場合はfalseを返します。</returns>
        public Boolean Send(String address)
        {
            // Cleared first so a nack from an earlier call does not remain visible after a later
            // successful send.
            m_NackError = null;
            m_HasNackError = false;

            PullPrintClientBase client = null;
            switch (ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.PullPrint:

                    client = PullPrintClientManager.GetPullPrintClient(address);
                    break;

                case ApplicationType.PullPrintBrowser:

                    client = PullPrintBrowserClientManager.GetPullPrintBrowserClient(address);
                    break;

                default:
                    // Any other application type throws before a client is contacted and leaves
                    // the nack state cleared.
                    throw new InvalidOperationException("s_ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            // The protocol must be set on the client before the request is passed to it.
            client.SetClientProtocol(ClientProtocol);

            try
            {
                client.ICCardStartStopPolling(this);
            }
            catch (SDKLibraryNackException e)
            {
                // Only SDKLibraryNackException is turned into a false return; any other exception
                // from the client propagates out of Send.
                m_NackError = (NackError)e;
                m_HasNackError = true;

                return false;
            }

            return true;
        }

        /// <summary>
        /// ICカードログインポーリング開始・終了要求に変換します。
        /// </summary>
        /// <returns>ICカードログインポーリング開始・終了要求</returns>
        public ReqStartStopPolling ToReqStartStopPolling()
        {
            ReqStartStopPolling reqICCardStartStopPolling = new ReqStartStopPolling();

            reqICCardStartStopPolling.ApplicationRegistration = new ApplicationRegistration();
            // Sent as a decimal string, for example 3 becomes "3", which Parse reads back with
            // Int32.Parse.
            reqICCardStartStopPolling.ApplicationRegistration.No = m_ApplicationNo.ToString();
            reqICCardStartStopPolling.ApplicationRegistration.ID = m_ApplicationID;

            reqICCardStartStopPolling.Session = new Session();
            reqICCardStartStopPolling.Session.ID = m_SessionID;

            // The enum's integer value is sent as a string, so the comparison below is on text.
            reqICCardStartStopPolling.StartStopUserDataScanSetting = ((int)m_ICCardStartStopPolling).ToString();

            // The URL block is added only when the setting text is "1"; for any other value
            // UserDataScanInfo stays null and both URLs are left out of the message.
            if (reqICCardStartStopPolling.StartStopUserDataScanSetting == 1.ToString())
            {
                reqICCardStartStopPolling.UserDataScanInfo = new UserDataScanInfo();
                reqICCardStartStopPolling.UserDataScanInfo.TransitionUserDataScanUrl = m_UserDataScanURL;
                reqICCardStartStopPolling.UserDataScanInfo.TransitionUserDataLoginSuccessUrl = m_LoginSuccessURL;
            }

            return reqICCardStartStopPolling;
        }

        /// <summary>
        /// ICカードログインポーリング開始・終了要求から値を読み出します。
        /// </summary>
        /// <param name="source">ICカードログインポーリング開始・終了要求</param>
        public void Parse(ReqStartStopPolling source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            // Stored before any field is read, so if Int32.Parse below throws, BaseObject already
            // refers to the new source while the other fields keep their old values.
            m_BaseObject = source;

            if (null != source.ApplicationRegistration)
            {
                // Unlike the polling setting, this is not guarded: a null or non-numeric No throws
                // instead of falling back to a default.
                m_ApplicationNo = Int32.Parse(source.ApplicationRegistration.No);
                m_ApplicationID = source.ApplicationRegistration.ID;
            }
            if (null != source.Session)
            {
                m_SessionID = source.Session.ID;
            }

            // A null setting leaves the current value untouched. Text that is not an integer, or
            // an integer that is not a defined enum member, falls back to Start. For example,
            // "abc" becomes Start.
            if (null != source.StartStopUserDataScanSetting)
            {
                Int32 value;
                if (Int32.TryParse(source.StartStopUserDataScanSetting, out value))
                {
                    if (!Enum.IsDefined(typeof(ICCardStartStopPollingType), value))
                    {
                        m_ICCardStartStopPolling = ICCardStartStopPollingType.Start;
                    }
                    else
                    {
                        m_ICCardStartStopPolling = (ICCardStartStopPollingType)value;
                    }
                }
                else
                {
                    m_ICCardStartStopPolling = ICCardStartStopPollingType.Start;
                }
            }

            // Both URLs are copied as they are, so a null in the source replaces the empty-string
            // defaults with null.
            if (null != source.UserDataScanInfo)
            {
                m_UserDataScanURL = source.UserDataScanInfo.TransitionUserDataScanUrl;
                m_LoginSuccessURL = source.UserDataScanInfo.TransitionUserDataLoginSuccessUrl;
            }
        }

        /// <summary>
        /// セッションIDを取得または設定します。
        /// </summary>
        public String SessionID
        {
            get { return m_SessionID; }
            // No validation; whatever is set here is copied into Session.ID by
            // ToReqStartStopPolling.
            set { m_SessionID = value; }
        }

        /// <summary>
        /// アプリケーション番号を取得または設定します。
        /// </summary>
        public Int32 ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }

        /// <summary>
        /// アプリケーションIDを取得または設定します。
        /// </summary>
        public String ApplicationID
        {
            get { return m_ApplicationID; }
            set { m_ApplicationID = value; }
        }

        /// <summary>
        /// ICカードログイン機能ポーリング機能設定を取得または設定します。
        /// </summary>
        public ICCardStartStopPollingType ICCardStartStopPolling
        {
            get { return m_ICCardStartStopPolling; }
            set { m_ICCardStartStopPolling = value; }
        }

        /// <summary>
        /// ユーザーデータのスキャン画面表示URLを取得または設定します。
        /// </summary>
        public string UserDataScanURL
        {
            get { return m_UserDataScanURL; }
            set { m_UserDataScanURL = value; }
        }
        /// <summary>
        /// ログインユーザーの切り替え成功・失敗結果通知URLを取得または設定します。
        /// </summary>
        public string LoginSuccessURL
        {
            get { return m_LoginSuccessURL; }
            set { m_LoginSuccessURL = value; }
        }

        /// <summary>
        /// ICカードログインポーリング開始・終了要求を取得または設定します。
        /// </summary>
        public ReqStartStopPolling BaseObject
        {
            get { return m_BaseObject; }
            // Replacing this does not change the other fields; only Parse copies values out of a
            // ReqStartStopPolling.
            set { m_BaseObject = value; }
        }
    }
}
