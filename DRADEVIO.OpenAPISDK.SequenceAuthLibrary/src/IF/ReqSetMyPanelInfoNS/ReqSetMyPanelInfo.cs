/*
 * Request model under DataModelsBase that gathers application registration, device information,
 * user, a language code string and a MyPanelInfo object. XML conversion is left to the base class:
 * XmlSerialize forwards to it, and XmlDeserialize casts what it returns. Clone and Equals walk the
 * five members in the same order, delegating each non-null object member to that member's own
 * Clone or Equals and treating Langcode as a plain string.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MyPanelInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS
{
    using MyPanelInfoNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MyPanelInfoNS;

	#region ClassDefinition
	public class ReqSetMyPanelInfo :  DataModelsBase
	{
		#region Constructer
		/// <summary>
		/// All object members start null, and Langcode is null by default as well.
		/// </summary>
		public ReqSetMyPanelInfo()
		{
			m_ApplicationRegistration = null;
			m_DeviceInformation = null;
			m_User = null;
			m_MyPanelInfo = null;
		}
		#endregion

		#region Method
		//-------------SerializeDeserializeMethod-------------//
		/// <summary>
		/// Serialize the member function.
		/// </summary>
		/// <returns>XML of the serialize result.</returns>
        public string XmlSerialize()
		{
			// Returns whatever the base implementation produces for this instance.
			return base.XmlSerialize();
		}

		/// <summary>
		/// Deserialize the member function.
		/// </summary>
		/// <returns>Deserialized class.</returns>
        public ReqSetMyPanelInfo XmlDeserialize(string s)
		{
            // The explicit cast throws InvalidCastException if the base returns an object of
            // another type, and a null result passes through as null.
            return (ReqSetMyPanelInfo)base.XmlDeserialize(s);
 		}

		/// <summary>
		/// Clone the member function.
		/// </summary>
		/// <returns>Cloned class.</returns>
		public ReqSetMyPanelInfo Clone()
		{
			// A null member stays null in the copy rather than being created; each non-null member
			// is copied through its own Clone.
			ReqSetMyPanelInfo o = new ReqSetMyPanelInfo();

			if(null!=m_ApplicationRegistration)
			{
				o.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}

			if(null!=m_DeviceInformation)
			{
				o.DeviceInformation = m_DeviceInformation.Clone();
			}

			if(null!=m_User)
			{
				o.User = m_User.Clone();
			}

			// Langcode is a string, so copying the reference is enough for an independent copy.
			o.Langcode = m_Langcode;

			if(null!=m_MyPanelInfo)
			{
				o.MyPanelInfo = m_MyPanelInfo.Clone();
			}

			return o;			
		}

        /// <summary>
        /// Compare the member function.
        /// </summary>
        /// <param name="obj">InstanceToCompare</param>
        /// <returns>True:Equals False:Not equals</returns>
		public bool Equals(ReqSetMyPanelInfo obj)
		{
			// Casting to object makes this a plain reference check against null, so no == operator
			// defined on these types is invoked.
			if(null != (object)obj)
			{
				if(null == m_ApplicationRegistration && null != obj.ApplicationRegistration || null != m_ApplicationRegistration && null == obj.ApplicationRegistration)
				{
					return false;
				}
				if(null != m_ApplicationRegistration && null != obj.ApplicationRegistration && !(obj.ApplicationRegistration.Equals(m_ApplicationRegistration)))
				{
					return false;
				}
				if(null == m_DeviceInformation && null != obj.DeviceInformation || null != m_DeviceInformation && null == obj.DeviceInformation)
				{
					return false;
				}
				if(null != m_DeviceInformation && null != obj.DeviceInformation && !(obj.DeviceInformation.Equals(m_DeviceInformation)))
				{
					return false;
				}
				if(null == m_User && null != obj.User || null != m_User && null == obj.User)
				{
					return false;
				}
				if(null != m_User && null != obj.User && !(obj.User.Equals(m_User)))
				{
					return false;
				}
				// Langcode is compared ordinally and case-sensitively, so "en" and "EN" differ.
				if(null == m_Langcode && null != obj.Langcode || null != m_Langcode && null == obj.Langcode)
				{
					return false;
				}
				if(null != m_Langcode && null != obj.Langcode && !(obj.Langcode.Equals(m_Langcode)))
				{
					return false;
				}
				if(null == m_MyPanelInfo && null != obj.MyPanelInfo || null != m_MyPanelInfo && null == obj.MyPanelInfo)
				{
					return false;
				}
				if(null != m_MyPanelInfo && null != obj.MyPanelInfo && !(obj.MyPanelInfo.Equals(m_MyPanelInfo)))
				{
					return false;
				}

				return true;
			}
			else
			{
				return false;
			}
		}
 
		#endregion

		#region Properties
        /// <summary>
        /// Each setter stores the caller's object as it is, so later changes to that object appear
        /// in this request; use Clone for a separate copy.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
		public ApplicationRegistration ApplicationRegistration
		{
			get{ return m_ApplicationRegistration; }
			set{ m_ApplicationRegistration = value; }
		}
        private DeviceInformation m_DeviceInformation;
		public DeviceInformation DeviceInformation
		{
			get{ return m_DeviceInformation; }
			set{ m_DeviceInformation = value; }
		}
        private User m_User;
		public User User
		{
			get{ return m_User; }
			set{ m_User = value; }
		}
		private string m_Langcode;
		public string Langcode
		{
			set{ m_Langcode = value; }
			get{ return m_Langcode; }
		}
        private MyPanelInfo m_MyPanelInfo;
		public MyPanelInfo MyPanelInfo
		{
			get{ return m_MyPanelInfo; }
			set{ m_MyPanelInfo = value; }
		}
		#endregion

	}
	#endregion
}
