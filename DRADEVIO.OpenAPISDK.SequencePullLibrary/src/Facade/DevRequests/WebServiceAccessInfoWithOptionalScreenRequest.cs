/*
 * Copies the fields of an authentication service request out of a ReqAuthenticate, and rebuilds a
 * ReqAuthenticate from them. It mirrors ApplicationAuthenticateWithScreenRequest, but reads the
 * user ID and name from the User section instead of a login ID from LoginInfo. The constructor
 * sets the message name and runs Parse, which fills the PullDevRequest fields (MAC address, node,
 * session) and the ones declared here. ToReqAuthenticate writes them back into a new object.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// 認証サービス要求のDevReqデータ
    /// </summary>
    public class WebServiceAccessInfoWithOptionalScreenRequest : PullDevRequest
    {
        private string m_UserID;
        private string m_UserName;
        private PanelScreenValue m_AuthenticationScreen;
        AuthenticationDeviceInfo m_AuthenticationDevice;
        private string m_FileName;
        string m_theSignedForm;
        private System.IO.Stream m_AuthenticationData;
        ExtUserAttributeInfo m_ExtUserAttributeInfo;
        private AuthenticationType m_AuthenticationType;

        /// <summary>
        /// The source request as given to Parse. ToReqAuthenticate never changes it, so it still
        /// holds sections that this class does not copy, such as LoginInfo.
        /// </summary>
        ReqAuthenticate m_BaseObject;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="request">リクエスト</param>
        public WebServiceAccessInfoWithOptionalScreenRequest(ReqAuthenticate request)
        {
            // This is the same message name used by ApplicationAuthenticateWithScreenRequest, so
            // the name alone does not tell the two requests apart.
            m_MessageName = "DevReqExtAuthenticate"; // Pull固有
            Parse(request);
        }

        /// <summary>
        /// ReqAuthenticate情報への変換
        /// </summary>
        /// <returns>ReqAuthenticate</returns>
        public ReqAuthenticate ToReqAuthenticate()
        {
            // DeviceInformation, ApplicationRegistration, Session and User are always created,
            // even when their values are null. LoginInfo is not set here at all.
            ReqAuthenticate reqTemp = new ReqAuthenticate();

            reqTemp.DeviceInformation = new DeviceInformation();
            reqTemp.DeviceInformation.DeviceID = m_MacAddress;

            reqTemp.ApplicationRegistration = new ApplicationRegistration();
            reqTemp.ApplicationRegistration.Node = m_MfpNode;

            reqTemp.Session = new SequencePullLibrary.IF.Common.SessionNS.Session();
            reqTemp.Session.ID = m_SessionID;

            reqTemp.User = new User();
            reqTemp.User.ID = m_UserID;
            reqTemp.User.Name = m_UserName;

            reqTemp.CustomAuthValue = PanelConvert.ToCustomValue(m_AuthenticationScreen);

            if (m_AuthenticationDevice != null)
            {
                reqTemp.AuthenticationDevice = new AuthenticationDevice();
                reqTemp.AuthenticationDevice = m_AuthenticationDevice.ToAuthenticationDevice();
            }

            reqTemp.FileName = m_FileName;
            reqTemp.theSignedForm = m_theSignedForm;
            // The same stream object is handed on, and nothing here rewinds or copies it.
            reqTemp.FileStream = m_AuthenticationData;

            if (m_ExtUserAttributeInfo != null)
            {
                reqTemp.ExtUserAttributeInfo = new IF.ReqAuthenticateNS.ExtUserAttributeInfo();
                reqTemp.ExtUserAttributeInfo = m_ExtUserAttributeInfo.ToExtUserAttributeInfo();
            }

            // Input that Parse mapped to Silent is written as Silent's integer text, not as the
            // original input. For example, "abc" comes back as Silent's number.
            reqTemp.AuthenticationType = ((int)m_AuthenticationType).ToString();

            return reqTemp;
        }

        public void Parse(ReqAuthenticate source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Sections that are null in the source leave their fields untouched. A second Parse on
            // the same object therefore keeps the earlier values for those sections.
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

            // Both user values come from the same section. Without a User section they stay null
            // on a new object.
            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }

            // Always replaced, so AuthenticationScreen is an empty PanelScreenValue rather than
            // null when CustomAuthValue is missing.
            m_AuthenticationScreen = new PanelScreenValue();
            if (source.CustomAuthValue != null)
            {
                m_AuthenticationScreen = PanelConvert.ToPanelScreenValue(source.CustomAuthValue);
            }

            // Device details are converted only when present, so AuthenticationDevice stays null
            // on a new object whose source has none.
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

            // Defined integer text is cast to AuthenticationType, and any other text becomes
            // Silent. A null value keeps the current value, which is the enum's zero value on a
            // new object.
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
        /// ユーザID
        /// </summary>
        public string UserID
        {
            get { return m_UserID; }
        }

        /// <summary>
        /// ユーザ名
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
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

        /// <summary>
        /// 認証処理種別
        /// </summary>
        public AuthenticationType AuthenticationType
        {
            get { return m_AuthenticationType; }
        }

        public ReqAuthenticate BaseObject
        {
            get { return m_BaseObject; }
        }

    }

}
