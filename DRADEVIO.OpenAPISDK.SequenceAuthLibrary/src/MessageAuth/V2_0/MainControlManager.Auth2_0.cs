using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
	/// <summary>
	/// Binds MessageAuth2_0Library to the MainControlManager; leaving this folder out of the build leaves the
	/// version unsupported.
	/// </summary>
	public partial class MainControlManager
	{
		private MessageAuth2_0Library.MainControlManager m_Auth2_0;

		partial void BindAuth2_0(DeviceCommunicationSetting dcs, bool receive, ref object bound)
		{
			// One message library per version serves both the requests and the receiver.
			if (m_Auth2_0 == null)
			{
				MessageAuth2_0Library.IF.AddressInfoNS.AddressInfo address = new MessageAuth2_0Library.IF.AddressInfoNS.AddressInfo();
				address.IPAddress = m_Configuration.AddressInfo.IPAddress;
				address.MacAddress = m_Configuration.AddressInfo.MacAddress;
				m_Auth2_0 = new MessageAuth2_0Library.MainControlManager(address);
				if (m_Configuration.CommonLibrarySetting != null)
				{
					m_Auth2_0.InitCommonLibrarySetting(MessageAuth.V2_0.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
				}
				m_Auth2_0.InitDeviceCommunicationSetting(MessageAuth.V2_0.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
			}
			if (receive)
			{
				bound = new MessageAuth.V2_0.Receive.Receive(m_Auth2_0);
			}
			else
			{
				bound = new MessageAuth.V2_0.Sequence.Sequence(m_Auth2_0, dcs.DeviceLoginSetting);
			}
		}

		partial void ReleaseAuth2_0()
		{
			if (m_Auth2_0 != null)
			{
				m_Auth2_0.Dispose();
				m_Auth2_0 = null;
			}
		}
	}
}
