/*
 * Holds one set of authentication settings: six strings plus an
 * AuthenticationServerInformationList. The properties are plain get/set with no validation, so any
 * of them may be null. Clone builds a separate instance whose list comes from the list's own
 * Clone. Equals compares the two instances field by field in declaration order, treating null as
 * equal only to null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// AuthenticationInformation
    /// </summary>
    public class AuthenticationInformation
    {
        /// <summary>
        /// Every backing field starts as null. Each property reads and writes its field directly,
        /// and Clone and Equals read these fields on this side and the properties on the other.
        /// </summary>
        private String m_AuthSetting = default;
        private String m_TrackSetting = default;
        private AuthenticationServerInformationList m_AuthenticationServerInformationList = default;
        private String m_RenewalFlug = default;
        private String m_PublicSetting = default;
        private String m_BoxAdmin = default;
        private String m_PublicInfo = default;

        #region AuthenticationInformation

        /// <summary>
        /// AuthenticationInformation
        /// </summary>
        public AuthenticationInformation()
        {
            // This re-assigns the null the field already holds, so a new instance has no server
            // list until one is set.
            this.m_AuthenticationServerInformationList = null;
        }

        #endregion

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>AuthenticationInformation</returns>
        public AuthenticationInformation Clone()
        {
            AuthenticationInformation clone = new AuthenticationInformation();
            // Strings are immutable, so the clone can share the same string references without a
            // later change to one object showing in the other.
            clone.AuthSetting = this.m_AuthSetting;
            clone.TrackSetting = this.m_TrackSetting;
            // The list is copied through its own Clone call rather than by sharing the reference.
            // A null list is skipped, so the clone keeps the null from its constructor.
            if (this.m_AuthenticationServerInformationList != null) { clone.AuthenticationServerInformationList = this.m_AuthenticationServerInformationList.Clone(); }
            clone.RenewalFlug = this.m_RenewalFlug;
            clone.PublicSetting = this.m_PublicSetting;
            clone.BoxAdmin = this.m_BoxAdmin;
            clone.PublicInfo = this.m_PublicInfo;
            return clone;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">AuthenticationInformation</param>
        /// <returns>Ref:True Noref:False</returns>
        public bool Equals(AuthenticationInformation obj)
        {
            // This overloads Object.Equals rather than overriding it, so calls through object, the
            // == operator or hash-based collections still compare references, and GetHashCode is
            // unchanged. A null argument returns false.
            if (obj != null)
            {
                // Each field gets two checks. If exactly one side is null the objects are unequal,
                // so two nulls count as a match. Two non-null values are then compared with
                // String.Equals, which is ordinal and case-sensitive, so "On" and "on" differ.
                if ((this.m_AuthSetting == null && obj.AuthSetting != null) || (this.m_AuthSetting != null && obj.AuthSetting == null))
                {
                    return false;
                }
                if ((this.m_AuthSetting != null && obj.AuthSetting != null) && (!obj.AuthSetting.Equals(this.m_AuthSetting)))
                {
                    return false;
                }
                if ((this.m_TrackSetting == null && obj.TrackSetting != null) || (this.m_TrackSetting != null && obj.TrackSetting == null))
                {
                    return false;
                }
                if ((this.m_TrackSetting != null && obj.TrackSetting != null) && (!obj.TrackSetting.Equals(this.m_TrackSetting)))
                {
                    return false;
                }
                // The list follows the same null pattern, but the non-null case calls the other
                // object's list Equals with this list as the argument.
                if ((this.m_AuthenticationServerInformationList == null && obj.AuthenticationServerInformationList != null) || (this.m_AuthenticationServerInformationList != null && obj.AuthenticationServerInformationList == null))
                {
                    return false;
                }
                if ((this.m_AuthenticationServerInformationList != null && obj.AuthenticationServerInformationList != null) && (!obj.AuthenticationServerInformationList.Equals(this.m_AuthenticationServerInformationList)))
                {
                    return false;
                }
                if ((this.m_RenewalFlug == null && obj.RenewalFlug != null) || (this.m_RenewalFlug != null && obj.RenewalFlug == null))
                {
                    return false;
                }
                if ((this.m_RenewalFlug != null && obj.RenewalFlug != null) && (!obj.RenewalFlug.Equals(this.m_RenewalFlug)))
                {
                    return false;
                }
                if ((this.m_PublicSetting == null && obj.PublicSetting != null) || (this.m_PublicSetting != null && obj.PublicSetting == null))
                {
                    return false;
                }
                if ((this.m_PublicSetting != null && obj.PublicSetting != null) && (!obj.PublicSetting.Equals(this.m_PublicSetting)))
                {
                    return false;
                }
                if ((this.m_BoxAdmin == null && obj.BoxAdmin != null) || (this.m_BoxAdmin != null && obj.BoxAdmin == null))
                {
                    return false;
                }
                if ((this.m_BoxAdmin != null && obj.BoxAdmin != null) && (!obj.BoxAdmin.Equals(this.m_BoxAdmin)))
                {
                    return false;
                }
                if ((this.m_PublicInfo == null && obj.PublicInfo != null) || (this.m_PublicInfo != null && obj.PublicInfo == null))
                {
                    return false;
                }
                if ((this.m_PublicInfo != null && obj.PublicInfo != null) && (!obj.PublicInfo.Equals(this.m_PublicInfo)))
                {
                    return false;
                }
                // This is reached only when all seven fields matched. The first mismatch returns
                // early, in field order.
                return true;
            }
            else
            {
                return false;
            }
        }

        #region AuthenticationInformation Property

        /// <summary>
        /// AuthSetting
        /// </summary>
        public String AuthSetting
        {
            // The setter stores the value as given, including null or an empty string, with no
            // check.
            get
            {
                return this.m_AuthSetting;
            }
            set
            {
                this.m_AuthSetting = value;
            }
        }

        /// <summary>
        /// TrackSetting
        /// </summary>
        public String TrackSetting
        {
            get
            {
                return this.m_TrackSetting;
            }
            set
            {
                this.m_TrackSetting = value;
            }
        }

        /// <summary>
        /// AuthenticationServerInformationList
        /// </summary>
        public AuthenticationServerInformationList AuthenticationServerInformationList
        {
            // The getter and setter pass the list reference itself, so changes made through the
            // returned list affect this instance. Only Clone produces a separate list.
            get
            {
                return this.m_AuthenticationServerInformationList;
            }
            set
            {
                this.m_AuthenticationServerInformationList = value;
            }
        }

        /// <summary>
        /// RenewalFlug
        /// </summary>
        public String RenewalFlug
        {
            get
            {
                return this.m_RenewalFlug;
            }
            set
            {
                this.m_RenewalFlug = value;
            }
        }

        /// <summary>
        /// PublicSetting
        /// </summary>
        public String PublicSetting
        {
            get
            {
                return this.m_PublicSetting;
            }
            set
            {
                this.m_PublicSetting = value;
            }
        }

        /// <summary>
        /// BoxAdmin
        /// </summary>
        public String BoxAdmin
        {
            get
            {
                return this.m_BoxAdmin;
            }
            set
            {
                this.m_BoxAdmin = value;
            }
        }

        /// <summary>
        /// PublicInfo
        /// </summary>
        public String PublicInfo
        {
            // PublicInfo is the last field copied in Clone and compared in Equals. A new field has
            // to be added to both methods to take part in copying and comparison.
            get
            {
                return this.m_PublicInfo;
            }
            set
            {
                this.m_PublicInfo = value;
            }
        }
        #endregion
    }
}
