/*
 * Creates the 3.5 message library manager once from the configured IP and MAC address, initializes
 * it, and returns through bound either a Receive or a Sequence wrapper around it.
 * ReleaseAuthBrowser3_5 disposes the manager.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
	/// <summary>
	/// Binds MessageAuthBrowser3_5Library to the MainControlManager; leaving this folder out of the build leaves the
	/// version unsupported.
	/// </summary>
	public partial class MainControlManager
	{
		/// <summary>
		/// Null before the first bind and again after release; every wrapper handed out shares this
		/// one instance.
		/// </summary>
		private MessageAuthBrowser3_5Library.MainControlManager m_AuthBrowser3_5;

		partial void BindAuthBrowser3_5(DeviceCommunicationSetting dcs, bool receive, ref object bound)
		{
			// One message library per version serves both the requests and the receiver.
			if (m_AuthBrowser3_5 == null)
			{
				MessageAuthBrowser3_5Library.IF.AddressInfoNS.AddressInfo address = new MessageAuthBrowser3_5Library.IF.AddressInfoNS.AddressInfo();
				address.IPAddress = m_Configuration.AddressInfo.IPAddress;
				address.MacAddress = m_Configuration.AddressInfo.MacAddress;
				m_AuthBrowser3_5 = new MessageAuthBrowser3_5Library.MainControlManager(address);
				if (m_Configuration.CommonLibrarySetting != null)
				{
					m_AuthBrowser3_5.InitCommonLibrarySetting(MessageAuthBrowser.V3_5.Convert.InitCommonLibrarySettingParameter.ToMessage(m_Configuration.CommonLibrarySetting));
				}
				// Runs only when the manager is created, after the optional common setting, so
				// later binds never re-apply their dcs here; Sequence still receives each call's
				// DeviceLoginSetting.
				m_AuthBrowser3_5.InitDeviceCommunicationSetting(MessageAuthBrowser.V3_5.Convert.InitDeviceCommunicationSettingParameter.ToMessage(dcs));
			}
			if (receive)
			{
				bound = new MessageAuthBrowser.V3_5.Receive.Receive(m_AuthBrowser3_5);
			}
			else
			{
				bound = new MessageAuthBrowser.V3_5.Sequence.Sequence(m_AuthBrowser3_5, dcs.DeviceLoginSetting);
			}
		}

		partial void ReleaseAuthBrowser3_5()
		{
			if (m_AuthBrowser3_5 != null)
			{
				m_AuthBrowser3_5.Dispose();
				// Clearing the field lets the next bind build a fresh, initialized manager instead
				// of reusing a disposed one.
				m_AuthBrowser3_5 = null;
			}
		}
	}
}
