using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
	/// <summary>
	/// Binds MessageAuth1_1Library to the MainControlManager; leaving this folder out of the build leaves the
	/// version unsupported.
	/// </summary>
	public partial class MainControlManager
	{
		private MessageAuth1_1Library.MainControlManager m_Auth1_1;

		partial void BindAuth1_1(DeviceCommunicationSetting dcs, bool receive, ref object bound)
		{
			// One message library per version serves both the requests and the receiver.
			if (m_Auth1_1 == null)
			{
				MessageAuth1_1Library.IF.AddressInfoNS.AddressInfo address = new MessageAuth1_1Library.IF.AddressInfoNS.AddressInfo();
				address.IPAddress = m_Configuration.AddressInfo.IPAddress;
				address.MacAddress = m_Configuration.AddressInfo.MacAddress;
				m_Auth1_1 = new MessageAuth1_1Library.MainControlManager(address);
				if (m_Configuration.CommonLibrarySetting != null)
				{
					m_Auth1_1.InitCommonLibrarySetting(new MessageAuth.V1_1.Convert.InitCommonLibrarySettingParameter().ToMessage(m_Configuration.CommonLibrarySetting));
				}
				m_Auth1_1.InitDeviceCommunicationSetting(new MessageAuth.V1_1.Convert.InitDeviceCommunicationSettingParameter().ToMessage(dcs));
			}
			if (receive)
			{
				bound = new MessageAuth.V1_1.Receive.Receive(m_Auth1_1);
			}
			else
			{
				bound = new MessageAuth.V1_1.Sequence.Sequence(m_Auth1_1, dcs.DeviceLoginSetting);
			}
		}

		partial void ReleaseAuth1_1()
		{
			if (m_Auth1_1 != null)
			{
				m_Auth1_1.Dispose();
				m_Auth1_1 = null;
			}
		}
	}
}
