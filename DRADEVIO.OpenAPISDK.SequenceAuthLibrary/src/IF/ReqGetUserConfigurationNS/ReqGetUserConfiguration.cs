/*
 * A request object derived from DataModelsBase that carries an ApplicationRegistration, a
 * DeviceInformation, a User and a Track, all null after construction. XmlSerialize and
 * XmlDeserialize pass through to the base class and type the deserialized result as this class.
 * Clone fills a new instance from each present member's own Clone. Equals compares the four
 * members in declaration order and returns false at the first difference.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS
{
    public class ReqGetUserConfiguration : DataModelsBase
    {
        #region Field
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private User m_User;
        private Track m_Track;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ReqGetUserConfiguration()
        {
            // All four members start null, and Clone and Equals handle each null member on its
            // own, so a request can be built up one member at a time.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
            m_User = null;
            m_Track = null;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Xmlシリアライズ処理
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // Delegates entirely to DataModelsBase and returns its string unchanged.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Xmlをデシリアライズする
        /// </summary>
        /// <param name="s">XML文字列</param>
        public ReqGetUserConfiguration XmlDeserialize(string s)
        {
            // A null base result is returned as null; a base result of another type makes the cast
            // throw InvalidCastException.
            return (ReqGetUserConfiguration)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        public ReqGetUserConfiguration Clone()
        {
            ReqGetUserConfiguration obj = new ReqGetUserConfiguration();
            // Only present members are cloned, so a null member stays null and no Clone call is
            // made on it.
            if (m_ApplicationRegistration != null)
            {
                obj.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                obj.DeviceInformation = m_DeviceInformation.Clone();
            }
            if (m_User != null)
            {
                obj.User = m_User.Clone();
            }
            if (m_Track != null)
            {
                // Track is cloned last; the order has no effect, because each member is copied on
                // its own.
                obj.Track = m_Track.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Equal
        /// </summary>
        /// <returns>判定結果(True:同一、False:不一致)</returns>
        public bool Equals(ReqGetUserConfiguration target)
        {
            // The cast to System.Object keeps this a plain reference check, unaffected by any ==
            // operator on the type.
            if ((System.Object)target != null)
            {
                // Each member matches when null on both sides or when the target's member Equals
                // this one's. The call goes from target to this, so the result relies on the
                // member type's Equals.
                if ((ApplicationRegistration == null && target.ApplicationRegistration != null) || (ApplicationRegistration != null && target.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (ApplicationRegistration != null && target.ApplicationRegistration != null)
                {
                    if (target.ApplicationRegistration.Equals(ApplicationRegistration) == false)
                    {
                        return false;
                    }
                }
                if ((DeviceInformation == null && target.DeviceInformation != null) || (DeviceInformation != null && target.DeviceInformation == null))
                {
                    return false;
                }
                else if (DeviceInformation != null && target.DeviceInformation != null)
                {
                    if (target.DeviceInformation.Equals(DeviceInformation) == false)
                    {
                        return false;
                    }
                }
                // Example: two requests with equal ApplicationRegistration and DeviceInformation
                // but a User in only one of them return false here, before Track is looked at.
                if ((User == null && target.User != null) || (User != null && target.User == null))
                {
                    return false;
                }
                else if (User != null && target.User != null)
                {
                    if (target.User.Equals(User) == false)
                    {
                        return false;
                    }
                }
                if ((Track == null && target.Track != null) || (Track != null && target.Track == null))
                {
                    return false;
                }
                else if (Track != null && target.Track != null)
                {
                    if (target.Track.Equals(Track) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Property
        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            // Setters store references without copying, so changes made through a shared User or
            // Track object also show up in this request.
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }
        /// <summary>
        /// DeviceInformation
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }
        /// <summary>
        /// User
        /// </summary>
        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }
        /// <summary>
        /// Track
        /// </summary>
        public Track Track
        {
            get { return m_Track; }
            set { m_Track = value; }
        }
        #endregion
    }
}
