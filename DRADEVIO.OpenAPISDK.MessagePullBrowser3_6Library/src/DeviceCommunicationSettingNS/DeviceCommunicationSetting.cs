/*
 * Settings message with optional send, receive and function-version parts. XML conversion goes
 * through DataModelsBase, and the typed XmlDeserialize casts its result. Clone copies each present
 * part through that part's own Clone, and Equals compares the parts in the order send, receive,
 * function version.
 */
using System;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceCommunicationSettingNS
{
	using System.Xml.Serialization;
	using DRADEVIO.OpenAPISDK.CommonLibrary.IF;


	// <summary>
	// Bean Object for operation DeviceCommunicationSetting
	// </summary>
	public class DeviceCommunicationSetting : DataModelsBase
	{
		private SendSetting m_SendSetting;
		private ReceiveSetting m_ReceiveSetting;
		private FunctionVersionSetting m_FunctionVersionSetting;

		// <summary>
		// Init
		// </summary>
		public DeviceCommunicationSetting() : base()
		{
			// All parts start null, which Clone and Equals read as absent.
			m_SendSetting = null;
			m_ReceiveSetting = null;
			m_FunctionVersionSetting = null;
		}

		// <summary>
		// Serialize method
		// </summary>
		public string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		// <summary>
		// Deserialize method
		// </summary>
		public new DeviceCommunicationSetting XmlDeserialize(string s)
		{
			// Hides the base method with a typed return. A null from the base stays null, and an
			// object of another type throws InvalidCastException.
			return (DeviceCommunicationSetting) base.XmlDeserialize(s);
		}

		// <summary>
		// Create a deep copy of this object
		// </summary>
		public DeviceCommunicationSetting Clone()
		{
			// The copy has null parts until a non-null source part is cloned into it.
			DeviceCommunicationSetting clone = new DeviceCommunicationSetting();
			if (null != m_SendSetting)
			{
				clone.SendSetting = m_SendSetting.Clone();
			}
			if (null != m_ReceiveSetting)
			{
				clone.ReceiveSetting = m_ReceiveSetting.Clone();
			}
			if (null != m_FunctionVersionSetting)
			{
				clone.FunctionVersionSetting = m_FunctionVersionSetting.Clone();
			}
			return clone;
		}

		// <summary>
		// Equals method
		// </summary>
		public bool Equals(DeviceCommunicationSetting obj)
		{
			if (null != obj)
			{
				// Null on exactly one side returns false at once. For example, this SendSetting
				// set and obj's null gives false without checking ReceiveSetting.
				if (null == m_SendSetting && null != obj.SendSetting || null != m_SendSetting && null == obj.SendSetting)
				{
					return false;
				}
				// When both are present, the part's own Equals decides; it is called on obj's part
				// with this object's part as the argument.
				if (null != m_SendSetting && null != obj.SendSetting && !obj.SendSetting.Equals(m_SendSetting))
				{
					return false;
				}
				if (null == m_ReceiveSetting && null != obj.ReceiveSetting || null != m_ReceiveSetting && null == obj.ReceiveSetting)
				{
					return false;
				}
				if (null != m_ReceiveSetting && null != obj.ReceiveSetting && !obj.ReceiveSetting.Equals(m_ReceiveSetting))
				{
					return false;
				}
				if (null == m_FunctionVersionSetting && null != obj.FunctionVersionSetting || null != m_FunctionVersionSetting && null == obj.FunctionVersionSetting)
				{
					return false;
				}
				if (null != m_FunctionVersionSetting && null != obj.FunctionVersionSetting && !obj.FunctionVersionSetting.Equals(m_FunctionVersionSetting))
				{
					return false;
				}
				// Reached only if every part pair is both null or equal.
				return true;
			}
			return (false);
		}

		// <summary>
		// Access methods for SendSetting
		// </summary>
		public SendSetting SendSetting
		{
			get
			{
				return m_SendSetting;
			}
			set
			{
				// Stored as given, so the part stays shared with whoever passed it in.
				m_SendSetting = value;
			}
		}

		// <summary>
		// Access methods for ReceiveSetting
		// </summary>
		public ReceiveSetting ReceiveSetting
		{
			get
			{
				return m_ReceiveSetting;
			}
			set
			{
				m_ReceiveSetting = value;
			}
		}

		// <summary>
		// Access methods for FunctionVersionSetting
		// </summary>
		public FunctionVersionSetting FunctionVersionSetting
		{
			get
			{
				return m_FunctionVersionSetting;
			}
			set
			{
				m_FunctionVersionSetting = value;
			}
		}
	}
}
