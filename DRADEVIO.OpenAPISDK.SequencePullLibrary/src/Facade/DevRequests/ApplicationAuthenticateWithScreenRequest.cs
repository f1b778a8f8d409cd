/*
 * Copies the fields of an authentication request with a screen out of a ReqAuthenticate, and can
 * rebuild a ReqAuthenticate from them. The constructor sets the message name and runs Parse. Parse
 * fills the fields inherited from PullDevRequest (MAC address, node, session) and the ones
 * declared here. ToReqAuthenticate then writes the same fields into a new object. The source
 * object is also kept in BaseObject, so callers can reach parts of the request that Parse does not
 * copy.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// アプリケーション認証画面呼出し要求のDevReqデータ
    /// </summary>
    public class ApplicationAuthenticateWithScreenRequest : PullDevRequest
    {
        private PanelScreenValue m_AuthenticationScreen;
        string m_LoginID;
        AuthenticationDeviceInfo m_AuthenticationDevice;
        private string m_FileName;
        string m_theSignedForm;
        private System.IO.Stream m_AuthenticationData;
        ExtUserAttributeInfo m_ExtUserAttributeInfo;
        private AuthenticationType m_AuthenticationType;

        /// <summary>
        /// The request given to Parse, kept as it is. ToReqAuthenticate builds a new object and
        /// never changes this one, so later edits to nested values such as AuthenticationDevice do
        /// not show up here.
        /// </summary>
        ReqAuthenticate m_BaseObject;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="request">リクエスト</param>
        public ApplicationAuthenticateWithScreenRequest(ReqAuthenticate request)
        {
            // This is the same message name used by WebServiceAccessInfoWithOptionalScreenRequest,
            // so the name alone does not tell the two requests apart.
            m_MessageName = "DevReqExtAuthenticate";
            Parse(request);
        }

        /// <summary>
        /// ReqAuthenticate情報への変換
        /// </summary>
        /// <returns>ReqAuthenticate</returns>
        public ReqAuthenticate ToReqAuthenticate()
        {
            // DeviceInformation, ApplicationRegistration, Session and LoginInfo are always
            // created, even when their values are null. AuthenticationDevice and
            // ExtUserAttributeInfo are set only when Parse found them.
            ReqAuthenticate reqTemp = new ReqAuthenticate();

            reqTemp.DeviceInformation = new DeviceInformation();
            reqTemp.DeviceInformation.DeviceID = m_MacAddress;

            reqTemp.ApplicationRegistration = new ApplicationRegistration();
            reqTemp.ApplicationRegistration.Node = m_MfpNode;

            reqTemp.Session = new Session();
            reqTemp.Session.ID = m_SessionID;

            // Parse assigns an empty PanelScreenValue when the source has no CustomAuthValue, so
            // the screen value passed here is never null.
            reqTemp.CustomAuthValue = PanelConvert.ToCustomValue(m_AuthenticationScreen);

            if (m_AuthenticationDevice != null)
            {
                reqTemp.AuthenticationDevice = new AuthenticationDevice();
                reqTemp.AuthenticationDevice = m_AuthenticationDevice.ToAuthenticationDevice();
            }

            reqTemp.FileName = m_FileName;
            reqTemp.theSignedForm = m_theSignedForm;
            // The stream reference is handed on, not copied. The parsed request and the rebuilt
            // one share one stream object, so reading from either one advances both.
            reqTemp.FileStream = m_AuthenticationData;

            if (m_ExtUserAttributeInfo != null)
            {
                reqTemp.ExtUserAttributeInfo = new IF.ReqAuthenticateNS.ExtUserAttributeInfo();
                reqTemp.ExtUserAttributeInfo = m_ExtUserAttributeInfo.ToExtUserAttributeInfo();
            }

            reqTemp.LoginInfo = new LoginInfo();
            reqTemp.LoginInfo.ID = m_LoginID;

            // Writes the enum as integer text. Input that Parse mapped to Silent, such as "abc" or
            // a number outside the enum, comes back as Silent's number rather than the original
            // text.
            reqTemp.AuthenticationType = ((int)m_AuthenticationType).ToString();

            return reqTemp;
        }

        /// <summary>
        /// リクエスト情報からパース
        /// </summary>
        /// <param name="source">リクエスト</param>
        public void Parse(ReqAuthenticate source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Sections that are null in the source leave their fields unchanged. If Parse is
            // called again on the same object, those fields keep the values from the earlier call.
            m_BaseObject = source;

            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }

            // Replaced on every call, so AuthenticationScreen is an empty PanelScreenValue rather
            // than null when CustomAuthValue is missing.
            m_AuthenticationScreen = new PanelScreenValue();
            if (source.CustomAuthValue != null)
            {
                m_AuthenticationScreen = PanelConvert.ToPanelScreenValue(source.CustomAuthValue);
            }

            if (source.AuthenticationDevice != null)
            {
                m_AuthenticationDevice = new AuthenticationDeviceInfo();
                m_AuthenticationDevice.Parse(source.AuthenticationDevice);
            }

            m_FileName = source.FileName;
            m_theSignedForm = source.theSignedForm;
            m_AuthenticationData = source.FileStream;

            if (source.ExtUserAttributeInfo != null)
            {
                m_ExtUserAttributeInfo = new ExtUserAttributeInfo();
                m_ExtUserAttributeInfo.Parse(source.ExtUserAttributeInfo);
            }

            if (source.LoginInfo != null)
            {
                m_LoginID = source.LoginInfo.ID;
            }

            // Numeric text that names a defined AuthenticationType is cast directly. Non-numeric
            // text, or a number outside the enum, falls back to Silent. A null value leaves the
            // field as it is, which is the enum's zero value on a new object.
            if (source.AuthenticationType != null)
            {
                int valueTemp;

                if (int.TryParse(source.AuthenticationType, out valueTemp))
                {
                    if (!Enum.IsDefined(typeof(AuthenticationType), valueTemp))
                    {
                        m_AuthenticationType = AuthenticationType.Silent;
                    }
                    else
                    {
                        m_AuthenticationType = (AuthenticationType)valueTemp;
                    }
                }
                else
                {
                    m_AuthenticationType = AuthenticationType.Silent;
                }
            }
        }

        /// <summary>
        /// 認証画面情報
        /// </summary>
        public PanelScreenValue AuthenticationScreen
        {
            get { return m_AuthenticationScreen; }
        }

        /// <summary>
        /// ログインID
        /// </summary>
        public string LoginID
        {
            get { return m_LoginID; }
        }

        /// <summary>
        /// 認証装置情報
        /// </summary>
        public AuthenticationDeviceInfo AuthenticationDevice
        {
            get { return m_AuthenticationDevice; }
        }

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get { return m_FileName; }
        }

        /// <summary>
        /// FormのSIGNED情報
        /// </summary>
        public string theSignedForm
        {
            get { return m_theSignedForm; }
        }

        /// <summary>
        /// 認証データ
        /// </summary>
        public System.IO.Stream AuthenticationData
        {
            get { return m_AuthenticationData; }
        }

        /// <summary>
        /// ユーザ属性情報
        /// </summary>
        public ExtUserAttributeInfo ExtUserAttributeInfo
        {
            get { return m_ExtUserAttributeInfo; }
        }

        public ReqAuthenticate BaseObject
        {
            get { return m_BaseObject; }
        }

        /// <summary>
        /// 認証処理種別
        /// </summary>
        public AuthenticationType AuthenticationType
        {
            get { return m_AuthenticationType; }
        }
    }
}
