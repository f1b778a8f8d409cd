/*
 * Models a request for an account map that bundles application registration, device information,
 * the user, the AccountMapType selector and a FaxMapRequest. XML conversion comes from
 * DataModelsBase, and the two methods here only narrow the types.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapTypeNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS
{
    /// <summary>
    /// アカウントマップ取得要求
    /// </summary>
    public class ReqGetAccountMap : DataModelsBase
    {
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private User m_User;
        private AccountMapType m_AccountMapType;
        private FaxMapRequest m_FaxMapRequest;

        public new string XmlSerialize()
        {
            // Declared with new, so this runs only when the static type of the reference is
            // ReqGetAccountMap.
            return base.XmlSerialize();
        }

        public new ReqGetAccountMap XmlDeserialize(string s)
        {
            // A result of another type makes the cast throw InvalidCastException, and a null
            // result is returned unchanged.
            return (ReqGetAccountMap)base.XmlDeserialize(s);
        }

        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }

        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }

        public AccountMapType AccountMapType
        {
            get { return m_AccountMapType; }
            set { m_AccountMapType = value; }
        }

        public FaxMapRequest FaxMapRequest
        {
            get { return m_FaxMapRequest; }
            set { m_FaxMapRequest = value; }
        }
    }
}
