using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
	/// <summary>
	/// Binds MessageAuth2_5Library to the MainControlManager; leaving this folder out of the build leaves the
	/// version unsupported.
	/// </summary>
	public partial class MainControlManager
	{
		private MessageAuth2_5Library.MainControlManager m_Auth2_5;

		partial void BindAuth2_5(DeviceCommunicationSetting dcs, bool receive, ref object bound)
		{
			// One message library per version serves both the requests and the receiver.
			if (m_Auth2_5 == null)
			{
				MessageAuth2_5Library.IF.AddressInfoNS.AddressInfo address = new MessageAuth2_5Library.IF.AddressInfoNS.AddressInfo();
				address.IPAddress = m_Configuration.AddressInfo.IPAddress;
				address.MacAddress = m_Configuration.AddressInfo.MacAddress;
				m_Auth2_5 = new MessageAuth2_5Library.MainControlManager(address);
				if (m_Configuration.CommonLibrarySetting != null)
				{
					m_Auth2_5.InitCommonLibrarySetting(MessageAuth.V2_5.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
				}
				m_Auth2_5.InitDeviceCommunicationSetting(MessageAuth.V2_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
			}
			if (receive)
			{
				bound = new MessageAuth.V2_5.Receive.Receive(m_Auth2_5);
			}
			else
			{
				bound = new MessageAuth.V2_5.Sequence.Sequence(m_Auth2_5, dcs.DeviceLoginSetting);
			}
		}

		partial void ReleaseAuth2_5()
		{
			if (m_Auth2_5 != null)
			{
				m_Auth2_5.Dispose();
				m_Auth2_5 = null;
			}
		}
	}
}
