/*
 * Wraps an incoming authenticate request as a device request named DevReqExtAuthenticate and
 * exposes its fields as read-only properties. The constructor calls Parse, which keeps the source
 * as BaseObject, fills the inherited node, MAC address and session ID when their sections exist,
 * converts the nested device and attribute sections through their own Parse methods, and defaults
 * AuthenticationType to Silent. Parse is public and overwrites only the fields whose source
 * section is present, so a second call can leave values from the first.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// アプリケーション認証要求です。
    /// </summary>
    public class ApplicationAuthenticateRequest : PullDevRequest
    {
        /// <summary>
        /// These four fields are filled only from source.User and stay null when that section is
        /// missing.
        /// </summary>
        private string m_UserID;
        private string m_UserName;
        private string m_Password;
        private string m_ServerName;
        private string m_LoginID;
        private AuthenticationDeviceInfo m_AuthenticationDevice;
        private System.IO.Stream m_AuthenticationData;
        private ExtUserAttributeInfo m_ExtUserAttributeInfo;
        private AuthenticationType m_AuthenticationType;
        private ReqAuthenticate m_BaseObject;

        public ApplicationAuthenticateRequest(ReqAuthenticate request)
        {
            // The message name is set before Parse, so it is in place even if Parse throws on a
            // null request.
            m_MessageName = "DevReqExtAuthenticate";
            Parse(request);
        }

        public void Parse(ReqAuthenticate source)
        {
            if (source == null)
            {
                // A null source throws before any field is changed.
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.ApplicationRegistration != null)
            {
                // Node, DeviceID and Session.ID go into fields inherited from PullDevRequest.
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
            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
                m_Password = source.User.Password;
                m_ServerName = source.User.ServerName;
            }
            if (source.LoginInfo != null)
            {
                m_LoginID = source.LoginInfo.ID;
            }
            if (source.AuthenticationDevice != null)
            {
                m_AuthenticationDevice = new AuthenticationDeviceInfo();
                m_AuthenticationDevice.Parse(source.AuthenticationDevice);
            }
            // Assigned unconditionally, so a request without a stream leaves AuthenticationData
            // null even after an earlier Parse had set it.
            m_AuthenticationData = source.FileStream;
            if (source.ExtUserAttributeInfo != null)
            {
                m_ExtUserAttributeInfo = new ExtUserAttributeInfo();
                m_ExtUserAttributeInfo.Parse(source.ExtUserAttributeInfo);
            }
            int valueTemp;
            // Silent unless the string parses as an integer naming a defined AuthenticationType
            // value; e.g. "abc", or a number outside the enum, gives Silent.
            m_AuthenticationType = AuthenticationType.Silent;
            if (source.AuthenticationType != null && int.TryParse(source.AuthenticationType, out valueTemp) && Enum.IsDefined(typeof(AuthenticationType), valueTemp))
            {
                m_AuthenticationType = (AuthenticationType)valueTemp;
            }
        }

        public string UserID
        {
            get { return m_UserID; }
        }

        public string UserName
        {
            get { return m_UserName; }
        }

        public string Password
        {
            get { return m_Password; }
        }

        public string ServerName
        {
            get { return m_ServerName; }
        }

        public string LoginID
        {
            get { return m_LoginID; }
        }

        public AuthenticationDeviceInfo AuthenticationDevice
        {
            get { return m_AuthenticationDevice; }
        }

        public System.IO.Stream AuthenticationData
        {
            get { return m_AuthenticationData; }
        }

        public ExtUserAttributeInfo ExtUserAttributeInfo
        {
            get { return m_ExtUserAttributeInfo; }
        }

        public AuthenticationType AuthenticationType
        {
            get { return m_AuthenticationType; }
        }

        /// <summary>
        /// The exact object last passed to Parse, for reading fields this wrapper does not expose.
        /// </summary>
        public ReqAuthenticate BaseObject
        {
            get { return m_BaseObject; }
        }
    }
}
