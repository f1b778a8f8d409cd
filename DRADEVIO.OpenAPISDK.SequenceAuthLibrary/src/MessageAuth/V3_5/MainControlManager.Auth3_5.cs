using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
	/// <summary>
	/// Binds MessageAuth3_5Library to the MainControlManager; leaving this folder out of the build leaves the
	/// version unsupported.
	/// </summary>
	public partial class MainControlManager
	{
		private MessageAuth3_5Library.MainControlManager m_Auth3_5;

		partial void BindAuth3_5(DeviceCommunicationSetting dcs, bool receive, ref object bound)
		{
			// One message library per version serves both the requests and the receiver.
			if (m_Auth3_5 == null)
			{
				MessageAuth3_5Library.IF.AddressInfoNS.AddressInfo address = new MessageAuth3_5Library.IF.AddressInfoNS.AddressInfo();
				address.IPAddress = m_Configuration.AddressInfo.IPAddress;
				address.MacAddress = m_Configuration.AddressInfo.MacAddress;
				m_Auth3_5 = new MessageAuth3_5Library.MainControlManager(address);
				if (m_Configuration.CommonLibrarySetting != null)
				{
					m_Auth3_5.InitCommonLibrarySetting(MessageAuth.V3_5.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
				}
				m_Auth3_5.InitDeviceCommunicationSetting(MessageAuth.V3_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
			}
			if (receive)
			{
				bound = new MessageAuth.V3_5.Receive.Receive(m_Auth3_5);
			}
			else
			{
				bound = new MessageAuth.V3_5.Sequence.Sequence(m_Auth3_5, dcs.DeviceLoginSetting);
			}
		}

		partial void ReleaseAuth3_5()
		{
			if (m_Auth3_5 != null)
			{
				m_Auth3_5.Dispose();
				m_Auth3_5 = null;
			}
		}
	}
}
