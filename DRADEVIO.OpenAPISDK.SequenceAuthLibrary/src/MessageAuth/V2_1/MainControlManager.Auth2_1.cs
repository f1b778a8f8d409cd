using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
	/// <summary>
	/// Binds MessageAuth2_1Library to the MainControlManager; leaving this folder out of the build leaves the
	/// version unsupported.
	/// </summary>
	public partial class MainControlManager
	{
		private MessageAuth2_1Library.MainControlManager m_Auth2_1;

		partial void BindAuth2_1(DeviceCommunicationSetting dcs, bool receive, ref object bound)
		{
			// One message library per version serves both the requests and the receiver.
			if (m_Auth2_1 == null)
			{
				MessageAuth2_1Library.IF.AddressInfoNS.AddressInfo address = new MessageAuth2_1Library.IF.AddressInfoNS.AddressInfo();
				address.IPAddress = m_Configuration.AddressInfo.IPAddress;
				address.MacAddress = m_Configuration.AddressInfo.MacAddress;
				m_Auth2_1 = new MessageAuth2_1Library.MainControlManager(address);
				if (m_Configuration.CommonLibrarySetting != null)
				{
					m_Auth2_1.InitCommonLibrarySetting(MessageAuth.V2_1.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
				}
				m_Auth2_1.InitDeviceCommunicationSetting(MessageAuth.V2_1.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
			}
			if (receive)
			{
				bound = new MessageAuth.V2_1.Receive.Receive(m_Auth2_1);
			}
			else
			{
				bound = new MessageAuth.V2_1.Sequence.Sequence(m_Auth2_1, dcs.DeviceLoginSetting);
			}
		}

		partial void ReleaseAuth2_1()
		{
			if (m_Auth2_1 != null)
			{
				m_Auth2_1.Dispose();
				m_Auth2_1 = null;
			}
		}
	}
}
