/*
 * Builds a request that tells a device to switch its panel to a given screen, and sends it. The
 * constructor fixes the message name and the target screen; the application number and ID are set
 * through properties or through Parse. Send picks a client object from the application type in
 * ClientProtocol, gives it that protocol and hands this request to ChangePanelScreen. A negative
 * acknowledgement is caught and kept in the inherited m_NackError and m_HasNackError fields, and
 * any other exception reaches the caller. ToReqChangeScreen and Parse map the fields to and from
 * the ReqChangeScreen message, where every value travels as a string.
 */
using System;
using System.Diagnostics;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    public abstract class ChangePanelScreenRequest : AuthAppRequest
    {
        /// <summary>
        /// Sent as the registration number in decimal text; Parse fills it back from the message's
        /// No string.
        /// </summary>
        private Int32 m_ApplicationNo;
        private String m_ApplicationID;
        /// <summary>
        /// Has no public setter, so it is chosen when a subclass calls the constructor or when
        /// Parse reads a message.
        /// </summary>
        private PanelScreenType m_PanelScreenType;

        /// <summary>
        /// The message name is the same for every subclass; the screen type is stored without any
        /// check.
        /// </summary>
        public ChangePanelScreenRequest(PanelScreenType screenType)
        {
            m_MessageName = "AppReqExtChangeScreen";
            m_PanelScreenType = screenType;
        }

        #region 基本・共通・デバイス環境依存のメソッド
        /// <summary>
        /// リクエストを指定したアドレスに送信します
        /// </summary>
        /// <param name="address">リクエストの送信先を指定。IPアドレスの文字列かMacアドレスの文字列が指定できる</param>
        /// <returns>成功:true, 失敗:false</returns> 
        /// <exception cref="SDKLibraryArgumentNullException">addressを指定しない場合</exception> 
        /// <exception cref="SDKLibraryAddressIndefiniteException">指定したアドレスからIPアドレスを取得できなかった場合、<br />
        /// IPアドレスが間違っていた場合、Macアドレスが間違っていた場合</exception> 
        /// <exception cref="SDKLibraryHttpRequestFailException">メッセージ送信時にHTTPリクエストに失敗した場合</exception>
        /// <exception cref="SDKLibraryHttpResponseFailException">メッセージ受信時にHTTPレスポンスに失敗した場合</exception>
        /// <exception cref="SDKLibraryHttpResponseCodeFailException">HTTPのレスポンスコードが500以上だった場合</exception>
        /// <exception cref="SDKLibraryTimeOutException">リクエストの送信若しくは、レスポンスの受信でタイムアウトが発生した場合</exception>
        /// <exception cref="SDKLibrarySendFailException">リクエストの送信に失敗した場合</exception>
        /// <exception cref="SDKLibraryReceiveFailException">レスポンスの受信に失敗した場合</exception>
        /// <exception cref="SDKLibraryResponseErrorException">レスポンスがエラーの場合</exception>
        /// <exception cref="SDKLibrarySerializeFailException">機能情報を取得する際にXMLシリアライズに失敗した場合</exception>
        /// <exception cref="SDKLibraryMessageNotFoundException">機能情報を取得する際にXMLシリアライズに失敗した場合</exception>
        public Boolean Send(String address)
        {
            //ネット的に送信成功していなかった場合
            m_NackError = null;
            // Clearing the error state first means a successful Send never reports a stale error
            // left by an earlier failed one.
            m_HasNackError = false;

            //アドレスを確定
            AuthClientBase ac = null;
            // Only the Authentication and AuthenticationBrowser application types have a client;
            // any other value throws before anything is sent.
            switch (ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.Authentication:
                    ac = AuthClientManager.GetAuthClient(address);
                    break;
                case ApplicationType.AuthenticationBrowser:
                    ac = AuthBrowserClientManager.GetAuthBrowserClient(address);
                    break;
                default:
                    throw new SDKLibraryInvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            ac.SetClientProtocol(ClientProtocol);
            try
            {
                ac.ChangePanelScreen(this);
            }
            catch (SDKLibraryNackException nackError)
            {
                Debug.WriteLine("\'m_NackError\'  has set the return value of the SendAppliStopMessage. [" + nackError.ErrorCode.ToString() + "]");
                // A negative acknowledgement becomes a false result instead of an exception, and
                // the caller reads the stored NackError for its code.
                m_NackError = (NackError)nackError;
                m_HasNackError = true;
                return false;
            }
            return true;
        }
        #endregion

        #region ToReqChangeScreen・Parse

        /// <summary>
        /// このObjectの値をReqChangeScreenを返します。
        /// </summary>
        /// <returns>ReqChangeScreenのオブジェクト</returns>
        public virtual ReqChangeScreen ToReqChangeScreen()
        {
            ReqChangeScreen request = new ReqChangeScreen();

            request.ApplicationRegistration = new IF.ReqChangeScreenNS.ApplicationRegistration();
            request.ApplicationRegistration.No = m_ApplicationNo.ToString();
            // ApplicationID must be set before this call, because calling ToString on a null ID
            // throws NullReferenceException.
            request.ApplicationRegistration.ID = m_ApplicationID.ToString();

            request.Screen = new IF.ReqChangeScreenNS.Screen();
            // The screen is sent as the enum's integer value, so a member with value 3 becomes
            // "3".
            request.Screen.Type = ((Int32)m_PanelScreenType).ToString();


            return request;
        }

        /// <summary>
        /// this のプロパティを ReqChangeScreenクラスの値に合わせて、解析する。
        /// </summary>
        /// <param name="source">ReqChangeScreenクラス</param>
        public virtual void Parse(ReqChangeScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Missing sections leave the current values untouched, so Parse can lay a partial
            // message over existing data.
            if (source.ApplicationRegistration != null)
            {
                // No must be a decimal integer string: other text makes Int32.Parse throw
                // FormatException, and a null No throws ArgumentNullException.
                m_ApplicationNo = Int32.Parse(source.ApplicationRegistration.No);
                m_ApplicationID = source.ApplicationRegistration.ID;
            }
            if (source.Screen != null)
            {
                // The cast does not check that the number names a defined PanelScreenType member,
                // so an unknown code such as "99" is kept as it is.
                m_PanelScreenType = (PanelScreenType)Int32.Parse(source.Screen.Type);
            }
        }
        #endregion

        #region プロパティ
        public Int32 ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }

        public String ApplicationID
        {
            get { return m_ApplicationID; }
            set { m_ApplicationID = value; }
        }
        #endregion
    }
}
