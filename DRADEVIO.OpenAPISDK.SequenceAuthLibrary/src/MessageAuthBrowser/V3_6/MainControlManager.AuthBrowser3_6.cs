/*
 * Creates the 3.6 message library manager once from the configured IP and MAC address, initializes
 * it, and returns through bound either a Receive or a Sequence wrapper around it.
 * ReleaseAuthBrowser3_6 disposes the manager.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
	/// <summary>
	/// Binds MessageAuthBrowser3_6Library to the MainControlManager; leaving this folder out of the build leaves the
	/// version unsupported.
	/// </summary>
	public partial class MainControlManager
	{
		/// <summary>
		/// Null before the first bind and again after release; every wrapper handed out shares this
		/// one instance.
		/// </summary>
		private MessageAuthBrowser3_6Library.MainControlManager m_AuthBrowser3_6;

		partial void BindAuthBrowser3_6(DeviceCommunicationSetting dcs, bool receive, ref object bound)
		{
			// One message library per version serves both the requests and the receiver.
			if (m_AuthBrowser3_6 == null)
			{
				MessageAuthBrowser3_6Library.IF.AddressInfoNS.AddressInfo address = new MessageAuthBrowser3_6Library.IF.AddressInfoNS.AddressInfo();
				address.IPAddress = m_Configuration.AddressInfo.IPAddress;
				address.MacAddress = m_Configuration.AddressInfo.MacAddress;
				m_AuthBrowser3_6 = new MessageAuthBrowser3_6Library.MainControlManager(address);
				if (m_Configuration.CommonLibrarySetting != null)
				{
					m_AuthBrowser3_6.InitCommonLibrarySetting(MessageAuthBrowser.V3_6.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
				}
				// Runs only when the manager is created, after the optional common setting, so
				// later binds never re-apply their dcs here; Sequence still receives each call's
				// DeviceLoginSetting.
				m_AuthBrowser3_6.InitDeviceCommunicationSetting(MessageAuthBrowser.V3_6.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
			}
			if (receive)
			{
				bound = new MessageAuthBrowser.V3_6.Receive.Receive(m_AuthBrowser3_6);
			}
			else
			{
				bound = new MessageAuthBrowser.V3_6.Sequence.Sequence(m_AuthBrowser3_6, dcs.DeviceLoginSetting);
			}
		}

		partial void ReleaseAuthBrowser3_6()
		{
			if (m_AuthBrowser3_6 != null)
			{
				m_AuthBrowser3_6.Dispose();
				// Clearing the field lets the next bind build a fresh, initialized manager instead
				// of reusing a disposed one.
				m_AuthBrowser3_6 = null;
			}
		}
	}
}
