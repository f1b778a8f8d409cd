using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
	/// <summary>
	/// Binds MessageAuth3_6Library to the MainControlManager; leaving this folder out of the build leaves the
	/// version unsupported.
	/// </summary>
	public partial class MainControlManager
	{
		private MessageAuth3_6Library.MainControlManager m_Auth3_6;

		partial void BindAuth3_6(DeviceCommunicationSetting dcs, bool receive, ref object bound)
		{
			// One message library per version serves both the requests and the receiver.
			if (m_Auth3_6 == null)
			{
				MessageAuth3_6Library.IF.AddressInfoNS.AddressInfo address = new MessageAuth3_6Library.IF.AddressInfoNS.AddressInfo();
				address.IPAddress = m_Configuration.AddressInfo.IPAddress;
				address.MacAddress = m_Configuration.AddressInfo.MacAddress;
				m_Auth3_6 = new MessageAuth3_6Library.MainControlManager(address);
				if (m_Configuration.CommonLibrarySetting != null)
				{
					m_Auth3_6.InitCommonLibrarySetting(MessageAuth.V3_6.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
				}
				m_Auth3_6.InitDeviceCommunicationSetting(MessageAuth.V3_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
			}
			if (receive)
			{
				bound = new MessageAuth.V3_6.Receive.Receive(m_Auth3_6);
			}
			else
			{
				bound = new MessageAuth.V3_6.Sequence.Sequence(m_Auth3_6, dcs.DeviceLoginSetting);
			}
		}

		partial void ReleaseAuth3_6()
		{
			if (m_Auth3_6 != null)
			{
				m_Auth3_6.Dispose();
				m_Auth3_6 = null;
			}
		}
	}
}
