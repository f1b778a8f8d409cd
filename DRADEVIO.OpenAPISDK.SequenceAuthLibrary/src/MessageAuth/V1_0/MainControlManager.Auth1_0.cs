using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
	/// <summary>
	/// Binds MessageAuth1_0Library to the MainControlManager; leaving this folder out of the build leaves the
	/// version unsupported.
	/// </summary>
	public partial class MainControlManager
	{
		private MessageAuth1_0Library.MainControlManager m_Auth1_0;

		partial void BindAuth1_0(DeviceCommunicationSetting dcs, bool receive, ref object bound)
		{
			// One message library per version serves both the requests and the receiver.
			if (m_Auth1_0 == null)
			{
				MessageAuth1_0Library.IF.AddressInfoNS.AddressInfo address = new MessageAuth1_0Library.IF.AddressInfoNS.AddressInfo();
				address.IPAddress = m_Configuration.AddressInfo.IPAddress;
				address.MacAddress = m_Configuration.AddressInfo.MacAddress;
				m_Auth1_0 = new MessageAuth1_0Library.MainControlManager(address);
				if (m_Configuration.CommonLibrarySetting != null)
				{
					m_Auth1_0.InitCommonLibrarySetting(new MessageAuth.V1_0.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
				}
				m_Auth1_0.InitDeviceCommunicationSetting(new MessageAuth.V1_0.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));
			}
			if (receive)
			{
				bound = new MessageAuth.V1_0.Receive.Receive(m_Auth1_0);
			}
			else
			{
				bound = new MessageAuth.V1_0.Sequence.Sequence(m_Auth1_0, dcs.DeviceLoginSetting);
			}
		}

		partial void ReleaseAuth1_0()
		{
			if (m_Auth1_0 != null)
			{
				m_Auth1_0.Dispose();
				m_Auth1_0 = null;
			}
		}
	}
}
