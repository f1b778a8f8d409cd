/*
 * Carries the five optional parts of a counter-ticket request, each mapped to an XML element of
 * the same name. Serialization and parsing are delegated to DataModelsBase and only rewrapped here
 * with this type's signatures. Clone builds a new request and asks each non-null part for its own
 * Clone. Equals walks the same five parts in the same order and stops at the first difference. Any
 * part may be null, and both methods carry a null part through as null instead of calling into it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS
{
    /// <summary>
    /// Request of Counter SubInterface.
    /// 
    /// This class has a request method that should be specified when getting 
    /// Counter SubInterface ticket.
    /// </summary>
    public class ReqGetCounterTicket : DataModelsBase {

        // ApplicationRegistration
        private ApplicationRegistration m_ApplicationRegistration;

        // DeviceInformation
        private DeviceInformation m_DeviceInformation;

        // User
        private User m_User;

        // ReqestCounterInfo
        private ReqestCounterInfo m_ReqestCounterInfo;

        // RequestAccountInfo
        private RequestAccountInfo m_RequestAccountInfo;
        // Constructor 
        public ReqGetCounterTicket()
        {
			// All five parts start null, so each stays absent until a caller assigns it through
			// its property.
			m_ApplicationRegistration = null;
			m_DeviceInformation = null;
			m_User = null;
			m_ReqestCounterInfo = null;
			m_RequestAccountInfo = null;
        }

        // XmlSerialize
        public string XmlSerialize()
        {
            // Forwards to DataModelsBase, so the resulting text depends entirely on the base
            // implementation.
            return base.XmlSerialize();
        }

        // XmlDeserialize
        public ReqGetCounterTicket XmlDeserialize(string target)
        {
            // The base result is cast to this type. A null result passes through as null, and an
            // object of another type makes the cast throw InvalidCastException.
            return (ReqGetCounterTicket)base.XmlDeserialize(target);
        }

        // Clone
        public ReqGetCounterTicket Clone()
        {
            ReqGetCounterTicket newReqGetCounterTicket = new ReqGetCounterTicket();
            // A null part is skipped, because calling Clone on it would throw
            // NullReferenceException. The copy then keeps the null that its constructor set.
            if( m_ApplicationRegistration != null ) {
				newReqGetCounterTicket.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if( m_DeviceInformation != null ) {
				newReqGetCounterTicket.DeviceInformation = m_DeviceInformation.Clone();
            }
            if( m_User != null ) {
				newReqGetCounterTicket.User = m_User.Clone();
            }
            if( m_ReqestCounterInfo != null ) {
				newReqGetCounterTicket.ReqestCounterInfo = m_ReqestCounterInfo.Clone();
            }
            if( m_RequestAccountInfo != null ) {
				newReqGetCounterTicket.RequestAccountInfo = m_RequestAccountInfo.Clone();
            }
            return newReqGetCounterTicket;
        }

        // Equals method 
        public bool Equals(ReqGetCounterTicket obj)
        {
            // On a parameter already of this type, the 'as' test is just a null check, so a null
            // argument returns false.
            if (obj as ReqGetCounterTicket != null) {
				// Each part is checked in two steps. If exactly one side has the part, the
				// requests differ. Only when both sides have it is the part's own Equals
				// consulted, and two null parts count as equal. Example: two requests with only
				// User set are equal when their Users match.
				if(    ( m_ApplicationRegistration == null && obj.ApplicationRegistration != null ) 
					|| ( m_ApplicationRegistration != null && obj.ApplicationRegistration == null ) ) {
					return false;
				}
				if( m_ApplicationRegistration != null && obj.ApplicationRegistration != null ) {
					// Equals is called on the argument's part with this instance's part as the
					// parameter. The part type's Equals overload therefore decides what counts as
					// a match.
					if( !obj.ApplicationRegistration.Equals(m_ApplicationRegistration) ) {
						return false;
					}
				}
				if(    ( m_DeviceInformation == null && obj.DeviceInformation != null ) 
					|| ( m_DeviceInformation != null && obj.DeviceInformation == null ) ) {
					return false;
				}
				if( m_DeviceInformation != null && obj.DeviceInformation != null ) {
					if( !obj.DeviceInformation.Equals(m_DeviceInformation) ) {
						return false;
					}
				}
				if(    ( m_User == null && obj.User != null ) 
					|| ( m_User != null && obj.User == null ) ) {
					return false;
				}
				if( m_User != null && obj.User != null ) {
					if( !obj.User.Equals(m_User) ) {
						return false;
					}
				}
				if(    ( m_ReqestCounterInfo == null && obj.ReqestCounterInfo != null ) 
					|| ( m_ReqestCounterInfo != null && obj.ReqestCounterInfo == null ) ) {
					return false;
				}
				if( m_ReqestCounterInfo != null && obj.ReqestCounterInfo != null ) {
					if( !obj.ReqestCounterInfo.Equals(m_ReqestCounterInfo) ) {
						return false;
					}
				}
				if(    ( m_RequestAccountInfo == null && obj.RequestAccountInfo != null ) 
					|| ( m_RequestAccountInfo != null && obj.RequestAccountInfo == null ) ) {
					return false;
				}
				if( m_RequestAccountInfo != null && obj.RequestAccountInfo != null ) {
					if( !obj.RequestAccountInfo.Equals(m_RequestAccountInfo) ) {
						return false;
					}
				}
                return true;
            }
            return false;
        }

		// ApplicationRegistration
        /// <summary>
        /// ApplicationRegistration indication
        /// </summary>
		[System.Xml.Serialization.XmlElement("ApplicationRegistration")]
		public ApplicationRegistration ApplicationRegistration { 
			// The getter returns the stored object itself, not a copy; use Clone for an
			// independent request.
			get { return m_ApplicationRegistration; }
			set { m_ApplicationRegistration = value; }
		}

		// DeviceInformation
        /// <summary>
        /// DeviceInformation indication
        /// </summary>
		[System.Xml.Serialization.XmlElement("DeviceInformation")]
		public DeviceInformation DeviceInformation { 
			get { return m_DeviceInformation; }
			set { m_DeviceInformation = value; }
		}

		// User
        /// <summary>
        /// User information
        /// </summary>
		[System.Xml.Serialization.XmlElement("User")]
		public User User { 
			get { return m_User; }
			set { m_User = value; }
		}

		// ReqestCounterInfo
		[System.Xml.Serialization.XmlElement("ReqestCounterInfo")]
		public ReqestCounterInfo ReqestCounterInfo { 
			get { return m_ReqestCounterInfo; }
			set { m_ReqestCounterInfo = value; }
		}

		// RequestAccountInfo
		[System.Xml.Serialization.XmlElement("RequestAccountInfo")]
		public RequestAccountInfo RequestAccountInfo { 
			get { return m_RequestAccountInfo; }
			set { m_RequestAccountInfo = value; }
		}
    }
}
