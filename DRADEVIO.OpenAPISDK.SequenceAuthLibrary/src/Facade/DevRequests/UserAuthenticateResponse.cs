/*
 * Converts the authentication device response to and from ResAuthenticate. One UserInfo and one
 * RelayAuthenticationServerInfo hold the user, track, message and e-mail data. A flag requests the
 * registration screen, a reset flag applies on failure, and a list of integer parameters is passed
 * back as strings. ToResAuthenticate writes the result and then one of two shapes: on success the
 * user, track, message, user information, optional authentication state and parameter list; on
 * failure only the reset flag. Parse reads back each element that is present and leaves the
 * matching fields unchanged when it is absent.
 */
using System;
using System.Net.Mail;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class UserAuthenticateResponse : AuthDevResponse
    {
        private UserInfo m_User;
        private RelayAuthenticationServerInfo m_AuthenticationServer;
        private bool m_ChangeUserRegistrationScreen;
        private bool m_Reset;
        /// <summary>
        /// Sent back as a parameter list with one string per element.
        /// </summary>
        private int[] m_AuthenticationParameters;

        public UserAuthenticateResponse()
        {
            m_MessageName = @"DevResExtAuthenticate";
            m_User = new UserInfo();
            m_AuthenticationServer = new RelayAuthenticationServerInfo();
            m_ChangeUserRegistrationScreen = false;
            m_Reset = false;
            // Starts as three zeros, so a successful response built without Parse sends "0", "0",
            // "0".
            m_AuthenticationParameters = new int[3];
        }

        public virtual ResAuthenticate ToResAuthenticate()
        {
            ResAuthenticate ret = new ResAuthenticate();
            ret.Result = this.ToResult();

            if (this.Result)
            {
                // The user element combines the user name and ID with the server name and type
                // from the separate server object.
                ret.User = new IF.ResAuthenticateNS.User();
                ret.User.ID = m_User.UserID;
                ret.User.Name = m_User.UserName;
                ret.User.ServerName = m_AuthenticationServer.ServerName;
                // The server type enum travels as its integer value in text.
                ret.User.AuthenticationServerType = ((int)m_AuthenticationServer.ServerType).ToString();

                ret.Track = new Track();
                ret.Track.ID = m_User.TrackID;
                ret.Track.Name = m_User.TrackName;

                ret.Message = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS.Message();
                ret.Message.Value = m_User.HelloMessage;

                ret.UserInformation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS.UserInformation();
                ret.UserInformation.Email = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS.Email();
                // Only the address string of the stored MailAddress is sent; any display name is
                // dropped.
                ret.UserInformation.Email.Address = m_User.EmailAddress.Address;
                ret.UserInformation.HomeDirectories = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS.HomeDirectories();
                ret.UserInformation.HomeDirectories.Scan = m_User.ScanToHomeDirectory;

                // The authentication state element is omitted when the flag is false, so Parse on
                // the other side sees null and keeps its flag unchanged.
                if (m_ChangeUserRegistrationScreen)
                {
                    ret.AuthenticationState = new IF.ResAuthenticateNS.AuthenticationState();
                    ret.AuthenticationState.State = OAPConvert.ONOFF(false);
                    ret.AuthenticationState.RegistrationScreen = OAPConvert.OFFON(true);
                }

                if (null != m_AuthenticationParameters)
                {
                    ret.AnyParameterList = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS.AnyParameterList();
                    // Elements are written in array order, so index 0 becomes the first string.
                    foreach (int param in m_AuthenticationParameters)
                    {
                        ret.AnyParameterList.Add(param.ToString());
                    }
                }
            }
            else
            {
                // A failed response carries the result and this reset flag and nothing else.
                ret.ParameterReset = OAPConvert.OFFON(m_Reset);
            }
            return ret;
        }

        public virtual void Parse(ResAuthenticate source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            if (null != source.Result)
            {
                base.Parse(source.Result);
            }

            if (null != source.User)
            {
                m_User.UserID = source.User.ID;
                m_User.UserName = source.User.Name;
                m_AuthenticationServer.ServerName = source.User.ServerName;
                // int.Parse throws on a null or non-numeric type, failing the parse; the cast
                // accepts any integer, e.g. "2" gives the enum value 2 whether or not it is named.
                m_AuthenticationServer.ServerType = (AuthenticationServerType)int.Parse(source.User.AuthenticationServerType);
            }

            if (null != source.Track)
            {
                m_User.TrackID = source.Track.ID;
                m_User.TrackName = source.Track.Name;
            }

            if (null != source.Message)
            {
                m_User.HelloMessage = source.Message.Value;
            }

            if (null != source.UserInformation)
            {
                if (null != source.UserInformation.Email && !string.IsNullOrEmpty(source.UserInformation.Email.Address))
                {
                    // MailAddress throws on a badly formed address, so such an Email element fails
                    // the whole parse; one without an address is skipped.
                    m_User.EmailAddress = new MailAddress(source.UserInformation.Email.Address);
                }
                if (null != source.UserInformation.HomeDirectories)
                {
                    m_User.ScanToHomeDirectory = source.UserInformation.HomeDirectories.Scan;
                }
            }

            // Only RegistrationScreen is read here; the State value inside the element is not
            // read.
            if (null != source.AuthenticationState && null != source.AuthenticationState.RegistrationScreen)
            {
                m_ChangeUserRegistrationScreen = OAPConvert.OFFON(source.AuthenticationState.RegistrationScreen);
            }

            if (null != source.ParameterReset)
            {
                m_Reset = OAPConvert.OFFON(source.ParameterReset);
            }

            if (null != source.AnyParameterList && null != source.AnyParameterList.AnyParameter)
            {
                // The array is replaced by one sized to the incoming list, e.g. "5", "7" gives {5,
                // 7}. It is assigned before the loop, so a non-numeric entry throws with the new
                // array only partly filled.
                m_AuthenticationParameters = new int[source.AnyParameterList.AnyParameter.Length];
                for (int index = 0; index < source.AnyParameterList.AnyParameter.Length; index++)
                {
                    m_AuthenticationParameters[index] = int.Parse(source.AnyParameterList.AnyParameter[index]);
                }
            }
        }

        public UserInfo User
        {
            get
            {
                return m_User;
            }
            set
            {
                m_User = value;
            }
        }

        /// <summary>
        /// The server object can be read but not replaced; callers change its fields in place.
        /// </summary>
        public RelayAuthenticationServerInfo AuthenticationServer { get { return m_AuthenticationServer; } }

        public bool ChangeUserRegistrationScreen
        {
            get
            {
                return m_ChangeUserRegistrationScreen;
            }
            set
            {
                m_ChangeUserRegistrationScreen = value;
            }
        }

        public bool Reset
        {
            get
            {
                return m_Reset;
            }
            set
            {
                m_Reset = value;
            }
        }

        /// <summary>
        /// Returns the live array, so element changes by a caller show up in the next
        /// ToResAuthenticate.
        /// </summary>
        public int[] AuthenticationParameters { get { return m_AuthenticationParameters; } }
    }
}
