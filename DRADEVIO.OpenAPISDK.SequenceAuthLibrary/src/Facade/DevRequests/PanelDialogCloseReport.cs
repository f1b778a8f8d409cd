/*
 * Represents a device report that a panel screen was closed, parsed from an RptNotifyCloseScreen
 * message and rebuildable into one. The constructor parses immediately, so the properties reflect
 * the report from creation onward. Device ID and node go into the base request's fields, the user
 * ID and name into their own fields, and the close reason into a flag. The screen and control IDs
 * of the triggering event go into a ScreenEventInfo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
	/// <summary>
	/// パネル閉じる報告を管理するクラスです。
	/// </summary>
	public class PanelDialogCloseReport : AuthDevRequest
	{
		private string m_UserID;
		private string m_UserName;
		private bool m_UserClosed;
		/// <summary>
		/// Stays null unless a parsed report carried event info with both a screen and a source.
		/// </summary>
		private SequencePanelLibrary.IF.Screens.ScreenEventInfo m_EventSource;

		public PanelDialogCloseReport(IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen report)
		{
			m_MessageName = "DevRptExtNotifyCloseScreen";

			// A null report makes Parse throw ArgumentNullException, so construction fails on
			// null.
			Parse(report);
		}

		public IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptNotifyCloseScreen()
		{
			IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ret = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
			ret.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.DeviceInformation();
			ret.DeviceInformation.DeviceID = m_MacAddress;
			ret.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.ApplicationRegistration();
			ret.ApplicationRegistration.Node = m_MfpNode;
			ret.User = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.User();
			ret.User.ID = m_UserID;
			ret.User.Name = m_UserName;
			ret.CloseInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.CloseInfo();
			// The flag goes back out as on/off text through the same OAPConvert call used when
			// parsing.
			ret.CloseInfo.Reason = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.ONOFF(m_UserClosed);
			ret.CloseInfo.EventInfo = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.EventInfo();
			// The Screen element is always created, so a screen element without an ID is sent when
			// no event source is known.
			ret.CloseInfo.EventInfo.Screen = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.Screen();
			// m_EventSource is set only when the screen and source were both present in the parsed
			// report, so the IDs are filled in only when it exists.
			if (m_EventSource != null)
			{
				ret.CloseInfo.EventInfo.Screen.ID = m_EventSource.ScreenID;
				ret.CloseInfo.EventInfo.Source = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.Source();
				ret.CloseInfo.EventInfo.Source.ID = m_EventSource.ControlID;
			}
			return ret;
		}

		public void Parse(IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen source)
		{
			if (source == null)
			{
				throw new System.ArgumentNullException("source");
			}

			if (source.ApplicationRegistration != null)
			{
				m_MfpNode = source.ApplicationRegistration.Node;
			}
			if (source.DeviceInformation != null)
			{
				m_MacAddress = source.DeviceInformation.DeviceID;
			}
			if (source.User != null)
			{
				m_UserID = source.User.ID;
				m_UserName = source.User.Name;
			}
			if (source.CloseInfo != null)
			{
				m_UserClosed = CommonLibrary.Facade.OAPConvert.ONOFF(source.CloseInfo.Reason);
				// All three elements must be present; otherwise m_EventSource keeps its previous
				// value instead of being cleared.
				if (source.CloseInfo.EventInfo != null && source.CloseInfo.EventInfo.Screen != null && source.CloseInfo.EventInfo.Source != null)
				{
					m_EventSource = new SequencePanelLibrary.IF.Screens.ScreenEventInfo(source.CloseInfo.EventInfo.Screen.ID, source.CloseInfo.EventInfo.Source.ID);
				}
			}
		}

		public string UserID
		{
			get
			{
				return m_UserID;
			}
		}

		public string UserName
		{
			get
			{
				return m_UserName;
			}
		}

		public bool UserClosed 
		{
			get
			{
				return m_UserClosed;
			}
		}

		public SequencePanelLibrary.IF.Screens.ScreenEventInfo EventSource
		{
			get
			{
				return m_EventSource;
			}
		}
	}
}
