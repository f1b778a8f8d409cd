/*
 * Request data model derived from DataModelsBase that carries an authentication notification as
 * one string and eight optional parts: registration, device, state, user, track, message, user
 * information and a parameter list. XML conversion is delegated to the base class, with
 * deserialization cast back to this type. Clone deep-copies each non-null part through its own
 * Clone and shares the string. Equals compares the nine fields in declaration order and stops at
 * the first mismatch, where a mismatch is one side null and the other set, or two set values that
 * differ. The properties store and return references with no copying.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS
{
	/// <summary>
	/// The ReqNotifyAuthenticate class.
	/// </summary>
	public class ReqNotifyAuthenticate:DataModelsBase
	{
		/// <summary>
		/// The object fields start null, and a null field means the part is absent from this
		/// request.
		/// </summary>
		private ApplicationRegistration	m_ApplicationRegistration;	// ApplicationRegistrationプロパティ
		private AuthenticationDevice	m_AuthenticationDevice;		// AuthenticationDeviceプロパティ
		/// <summary>
		/// The only string field; not reset in the constructor, so it starts null.
		/// </summary>
		private string					m_ConfirmConnectType;		// ConfirmConnectTypeプロパティ
		private AuthenticationState		m_AuthenticationState;		// AuthenticationStateプロパティ
		private User					m_User;						// Userプロパティ
		private Track					m_Track;					// Trackプロパティ
		private Message					m_Message;					// Messageプロパティ
		private UserInformation			m_UserInformation;			// UserInformationプロパティ
		private AnyParameterList		m_AnyParameterList;			// AnyParameterListプロパティ

		/// <summary>
		/// constructor
		/// </summary>
		public ReqNotifyAuthenticate()
		{
			m_ApplicationRegistration		= null;
			m_AuthenticationDevice			= null;
			m_AuthenticationState			= null;
			m_User							= null;
			m_Track							= null;
			m_Message						= null;
			m_UserInformation				= null;
			m_AnyParameterList				= null;
		}

		/// <summary>
		/// Xml Serialize
		/// </summary>
		/// <returns></returns>
		public string XmlSerialize()
		{
			// Uses the same name as the base member; the output comes wholly from DataModelsBase.
			return base.XmlSerialize();
		}

		/// <summary>
		/// Xml Deserialize
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public ReqNotifyAuthenticate XmlDeserialize(string s)
		{
			// The cast throws InvalidCastException if the base returns another type; a null result
			// is returned as null.
			return (ReqNotifyAuthenticate)base.XmlDeserialize(s);
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public ReqNotifyAuthenticate Clone()
		{
			// The new object starts with every field null, so parts that are absent in the source
			// stay absent.
			ReqNotifyAuthenticate	clone	= new ReqNotifyAuthenticate();

			if (m_ApplicationRegistration != null)
			{
				clone.ApplicationRegistration	= m_ApplicationRegistration.Clone();
			}

			if (m_AuthenticationDevice != null)
			{
				clone.AuthenticationDevice		= m_AuthenticationDevice.Clone();
			}

			// Copied by reference, which is enough for an immutable string.
			clone.ConfirmConnectType			= m_ConfirmConnectType;

			if (m_AuthenticationState != null)
			{
				clone.AuthenticationState		= m_AuthenticationState.Clone();
			}

			if (m_User != null)
			{
				clone.User						= m_User.Clone();
			}

			if (m_Track != null)
			{
				// Each present part is cloned rather than shared, so changing the copy's parts
				// does not change this request.
				clone.Track					= m_Track.Clone();
			}

			if (m_Message != null)
			{
				clone.Message					= m_Message.Clone();
			}

			if (m_UserInformation != null)
			{
				clone.UserInformation			= m_UserInformation.Clone();
			}

			if (m_AnyParameterList != null)
			{
				clone.AnyParameterList			= m_AnyParameterList.Clone();
			}

			return (clone);
		}

		/// <summary>
		/// Equals
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public bool Equals(ReqNotifyAuthenticate	obj)
		{
			if (obj != null)
			{
				// Fields are checked in the same order they are declared, and a mismatch in an
				// early field returns before later fields are looked at.
				if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
					|| (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
				{
					return (false);
				}
				else if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
				{
					if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
					{
						return (false);
					}
				}
				if ((m_AuthenticationDevice == null && obj.AuthenticationDevice != null)
					|| (m_AuthenticationDevice != null && obj.AuthenticationDevice == null))
				{
					return (false);
				}
				else if (m_AuthenticationDevice != null && obj.AuthenticationDevice != null)
				{
					if (!obj.AuthenticationDevice.Equals(m_AuthenticationDevice))
					{
						return (false);
					}
				}
				// Ordinal, case-sensitive comparison; two nulls count as a match.
				if ((m_ConfirmConnectType == null && obj.ConfirmConnectType != null)
					|| (m_ConfirmConnectType != null && obj.ConfirmConnectType == null))
				{
					return (false);
				}
				else if (m_ConfirmConnectType != null && obj.ConfirmConnectType != null)
				{
					if (!obj.ConfirmConnectType.Equals(m_ConfirmConnectType))
					{
						return (false);
					}
				}
				if ((m_AuthenticationState == null && obj.AuthenticationState != null)
					|| (m_AuthenticationState != null && obj.AuthenticationState == null))
				{
					return (false);
				}
				else if (m_AuthenticationState != null && obj.AuthenticationState != null)
				{
					if (!obj.AuthenticationState.Equals(m_AuthenticationState))
					{
						return (false);
					}
				}
				if ((m_User == null && obj.User != null)
					|| (m_User != null && obj.User == null))
				{
					return (false);
				}
				else if (m_User != null && obj.User != null)
				{
					if (!obj.User.Equals(m_User))
					{
						return (false);
					}
				}
				if ((m_Track == null && obj.Track != null)
					|| (m_Track != null && obj.Track == null))
				{
					return (false);
				}
				else if (m_Track != null && obj.Track != null)
				{
					if (!obj.Track.Equals(m_Track))
					{
						return (false);
					}
				}
				if ((m_Message == null && obj.Message != null)
					|| (m_Message != null && obj.Message == null))
				{
					return (false);
				}
				else if (m_Message != null && obj.Message != null)
				{
					if (!obj.Message.Equals(m_Message))
					{
						return (false);
					}
				}
				if ((m_UserInformation == null && obj.UserInformation != null)
					|| (m_UserInformation != null && obj.UserInformation == null))
				{
					return (false);
				}
				else if (m_UserInformation != null && obj.UserInformation != null)
				{
					if (!obj.UserInformation.Equals(m_UserInformation))
					{
						return (false);
					}
				}
				if ((m_AnyParameterList == null && obj.AnyParameterList != null)
					|| (m_AnyParameterList != null && obj.AnyParameterList == null))
				{
					return (false);
				}
				else if (m_AnyParameterList != null && obj.AnyParameterList != null)
				{
					if (!obj.AnyParameterList.Equals(m_AnyParameterList))
					{
						return (false);
					}
				}

				// True only when all nine fields matched, counting pairs that are both null.
				return (true);
			}

			return (false);
		}

		/// <summary>
		/// ApplicationRegistration
		/// </summary>
		public ApplicationRegistration ApplicationRegistration
		{
			get
			{
				return (m_ApplicationRegistration);
			}
			set
			{
				// The given reference is stored as is, so outside changes to it show up in this
				// request until Clone is used.
				m_ApplicationRegistration		= value;
			}
		}

		/// <summary>
		/// AuthenticationDevice
		/// </summary>
		public AuthenticationDevice AuthenticationDevice
		{
			get
			{
				return (m_AuthenticationDevice);
			}
			set
			{
				m_AuthenticationDevice			= value;
			}
		}

		/// <summary>
		/// ConfirmConnectType
		/// </summary>
		public string ConfirmConnectType
		{
			get
			{
				return (m_ConfirmConnectType);
			}
			set
			{
				m_ConfirmConnectType			= value;
			}
		}

		/// <summary>
		/// AuthenticationState
		/// </summary>
		public AuthenticationState AuthenticationState
		{
			get
			{
				return (m_AuthenticationState);
			}
			set
			{
				m_AuthenticationState			= value;
			}
		}

		/// <summary>
		/// User
		/// </summary>
		public User User
		{
			get
			{
				return (m_User);
			}
			set
			{
				m_User							= value;
			}
		}

		/// <summary>
		/// Track
		/// </summary>
		public Track Track
		{
			get
			{
				return (m_Track);
			}
			set
			{
				m_Track							= value;
			}
		}

		/// <summary>
		/// Message
		/// </summary>
		public Message Message
		{
			get
			{
				return (m_Message);
			}
			set
			{
				m_Message						= value;
			}
		}

		/// <summary>
		/// UserInformation
		/// </summary>
		public UserInformation UserInformation
		{
			get
			{
				return (m_UserInformation);
			}
			set
			{
				m_UserInformation				= value;
			}
		}

		/// <summary>
		/// AnyParameterList
		/// </summary>
		public AnyParameterList AnyParameterList
		{
			get
			{
				return (m_AnyParameterList);
			}
			set
			{
				// Null is accepted and marks the parameter list as absent in both Clone and
				// Equals.
				m_AnyParameterList				= value;
			}
		}

	}
}
