using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS;
using Message = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS.Message;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    /// <summary>
    /// AuthenticateUserWithNetworkDevice provides function of user authentication via network device. There are following parameter to specified. 
    /// ApplicationInformation, UserInformation, DeviceInformation, AuthenticationInformation and ExtendedParameter.
    /// If AuthenticateUserWithNetworkDevice could be send to network device correctly, 
    /// Send member returns true. If not, the value of the property returns false.
    /// </summary>
    public class AuthenticateUserWithNetworkDeviceRequest : AuthAppRequest
    {
        /// <summary>
        /// Constracter
        /// </summary>
        /// <param name="applicationNo">Application No</param>
        /// <param name="applicationID">Application ID</param>
        public AuthenticateUserWithNetworkDeviceRequest(int applicationNo, string applicationID)
        {
            // Message name that identifies this request type.
            m_MessageName = "AppReqExtNotifyAuthenticate";
            m_ApplicationID = applicationID;
            m_ApplicationNo = applicationNo;
            // Every member object is created here, so ToReqNotifyAuthenticate can read their
            // properties without null checks on a fresh instance.
            m_AuthenticationDevice = new AuthenticationDeviceInfo();
            m_AuthenticationServer = new RelayAuthenticationServerInfo();
            m_Completion = false;
            m_SecondaryServer = false;
            m_User = new UserInfo();
            // Always three entries, all 0 until a caller writes into the array returned by
            // AuthenticationParameters.
            m_AuthenticationParameters = new int[3];
        }

        /// <summary>
        /// Send AuthenticateUserWithNetworkDevice method.
        /// </summary>
        /// <param name="address">IP address of network device</param>
        /// <returns>
        ///    A value indicating whether the operation is was successful. 
        ///    true if the function ends correctly; otherwise false.
        /// </returns>
        public bool Send(string address)
        {
            // Clear the result of any earlier Send so a past NACK is not reported for this call.
            m_NackError = null;
            m_HasNackError = false;
            // Only the Internal application type may send this request. Any other type throws
            // before a client is looked up.
            if (ClientProtocol.FunctionVersion.ApplicationType != ApplicationType.Authentication)
            {
                throw new SDKLibraryInvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }
            // The client is shared by every request sent to the same address string.
            AuthClient client = AuthClientManager.GetAuthClient(address);
            // The protocol is applied on every send because the shared client may last have been
            // used with another protocol setting.
            client.SetClientProtocol(ClientProtocol);
            try
            {
                // Only a NACK from the device becomes a false return. Any other exception reaches
                // the caller, and the NACK fields stay cleared.
                client.AuthenticateUser(this);
            }
            catch (SDKLibraryNackException ex)
            {
                m_NackError = ex;
                m_HasNackError = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Convert this object to the instance of SequenceAuthLibrary.IF.NotifyAuthenticate.
        /// </summary>
        /// <returns>ReqNotifyAuthenticate instance.</returns>
        public ReqNotifyAuthenticate ToReqNotifyAuthenticate()
        {
            ReqNotifyAuthenticate ret = new ReqNotifyAuthenticate();
            ret.ApplicationRegistration = new ApplicationRegistration();
            {
                ret.ApplicationRegistration.ID = m_ApplicationID;
                // The number is sent as decimal text, for example 12 becomes "12".
                ret.ApplicationRegistration.No = m_ApplicationNo.ToString();
            }
            ret.AuthenticationDevice = new AuthenticationDevice();
            {
                ret.AuthenticationDevice.Product = m_AuthenticationDevice.Product;
                ret.AuthenticationDevice.Manufacturer = m_AuthenticationDevice.Manufacturer;
                ret.AuthenticationDevice.SerialNum = m_AuthenticationDevice.SerialNo;
                ret.AuthenticationDevice.FwVersion = m_AuthenticationDevice.FirmwareVersion;
            }
            // m_SecondaryServer is sent in the ConfirmConnectType field.
            ret.ConfirmConnectType = OAPConvert.ONOFF(m_SecondaryServer);
            ret.AuthenticationState = new AuthenticationState();
            // Completion is sent in the same on/off form as ConfirmConnectType.
            ret.AuthenticationState.State = OAPConvert.ONOFF(m_Completion);
            ret.User = new User();
            {
                ret.User.ID = m_User.UserID;
                ret.User.Name = m_User.UserName;
                ret.User.ServerName = m_AuthenticationServer.ServerName;
                // The enum is sent as its numeric value in text, for example a member with value 2
                // becomes "2".
                ret.User.AuthenticationServerType = ((int)m_AuthenticationServer.ServerType).ToString();
            }
            ret.Track = new Track();
            {
                ret.Track.ID = m_User.TrackID;
                ret.Track.Name = m_User.TrackName;
            }
            ret.Message = new Message();
            ret.Message.Value = m_User.HelloMessage;
            ret.UserInformation = new IF.Common.UserInformationNS.UserInformation();
            ret.UserInformation.Email = new IF.Common.UserInformationNS.Email();
            // Reads through EmailAddress, so replacing it on the user object with null makes this
            // conversion throw.
            ret.UserInformation.Email.Address = m_User.EmailAddress.Address;
            ret.AnyParameterList = new IF.Common.AnyParameterListNS.AnyParameterList();
            // One list entry per array element, in array order. A fresh request gives "0", "0",
            // "0".
            foreach (int value in m_AuthenticationParameters)
            {
                ret.AnyParameterList.Add(value.ToString());
            }
            return ret;
        }

        /// <summary>
        /// Gets or sets application No.
        /// </summary>
        public int ApplicationNo
        {
            set { m_ApplicationNo = value; }
            get { return m_ApplicationNo; }
        }

        /// <summary>
        /// Gets or sets application ID.
        /// </summary>
        public string ApplicationID
        {
            set { m_ApplicationID = value; }
            get { return m_ApplicationID; }
        }

        /// <summary>
        /// use secondary server.
        /// </summary>
        public bool SecondaryServer
        {
            set { m_SecondaryServer = value; }
            get { return m_SecondaryServer; }
        }

        /// <summary>
        /// User information
        /// </summary>
        public UserInfo User
        {
            get { return m_User; }
        }

        /// <summary>
        /// relay Authentication Server information
        /// </summary>
        public RelayAuthenticationServerInfo AuthenticationServer
        {
            get { return m_AuthenticationServer; }
        }

        /// <summary>
        /// Authentication Parameters
        /// </summary>
        public int[] AuthenticationParameters
        {
            // Returns the live array, so callers set parameters by index. Its length stays three.
            get { return m_AuthenticationParameters; }
        }

        /// <summary>
        /// Authentication Device Information.
        /// This parameter is not used in request to device.
        /// This parameter is only updated when the response is received.
        /// </summary>
        public AuthenticationDeviceInfo AuthenticationDevice
        {
            get { return m_AuthenticationDevice; }
            // Setting null makes a later ToReqNotifyAuthenticate throw, because the conversion
            // reads this object's fields.
            set { m_AuthenticationDevice = value; }
        }

        /// <summary>
        /// Authenticatio result.
        /// </summary>
        public bool Completion
        {
            get { return m_Completion; }
            set { m_Completion = value; }
        }

        /// <summary>
        /// application No
        /// </summary>
        private int m_ApplicationNo;

        /// <summary>
        /// application ID
        /// </summary>
        private string m_ApplicationID;

        /// <summary>
        /// use secondary server.
        /// </summary>
        private bool m_SecondaryServer;

        /// <summary>
        /// User information.
        /// </summary>
        private UserInfo m_User;

        /// <summary>
        /// Relay Authentication Server information.
        /// </summary>
        private RelayAuthenticationServerInfo m_AuthenticationServer;

        /// <summary>
        /// Authentication Parameters.
        /// </summary>
        private int[] m_AuthenticationParameters;

        /// <summary>
        /// Authentication Device Information.
        /// This parameter is not used in request to device.
        /// This parameter is only updated when the response is received.
        /// </summary>
        private AuthenticationDeviceInfo m_AuthenticationDevice;

        /// <summary>
        /// Authenticatio result.
        /// </summary>
        private bool m_Completion;
    }
}
