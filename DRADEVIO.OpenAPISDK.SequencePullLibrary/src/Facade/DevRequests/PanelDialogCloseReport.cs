/*
 * Wraps a close-screen report from the device as a read-only object. The constructor sets the
 * message name and calls Parse, which copies the node, device ID, user, close reason and event
 * source out of the nested report into fields. Any nested element that is missing is skipped, so
 * its field keeps its default: null for the strings and event source, false for UserClosed.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// パネルダイアログ終了通知です。
    /// </summary>
    public class PanelDialogCloseReport : PullDevReport
    {
        private string m_UserID;
        private string m_UserName;
        /// <summary>
        /// Set from the close reason through OAPConvert.ONOFF, and stays false when CloseInfo is
        /// absent.
        /// </summary>
        private bool m_UserClosed;
        private ScreenEventInfo m_EventSource;
        private RptNotifyCloseScreen m_BaseObject;

        public PanelDialogCloseReport(RptNotifyCloseScreen report)
        {
            m_MessageName = "DevRptExtNotifyCloseScreen";
            // Parse throws ArgumentNullException for a null report, so the constructor does too.
            Parse(report);
        }

        public void Parse(RptNotifyCloseScreen source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }
            // The raw report is kept even when nested elements are missing, so BaseObject still
            // reaches fields this class does not copy.
            m_BaseObject = source;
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
                // All three elements are checked because ScreenEventInfo needs both the screen ID
                // and the source ID. If either one is missing, EventSource stays null.
                if (source.CloseInfo.EventInfo != null && source.CloseInfo.EventInfo.Screen != null && source.CloseInfo.EventInfo.Source != null)
                {
                    m_EventSource = new ScreenEventInfo(source.CloseInfo.EventInfo.Screen.ID, source.CloseInfo.EventInfo.Source.ID);
                }
            }
        }

        public string UserID
        {
            get { return m_UserID; }
        }

        public string UserName
        {
            get { return m_UserName; }
        }

        public bool UserClosed
        {
            get { return m_UserClosed; }
        }

        public ScreenEventInfo EventSource
        {
            get { return m_EventSource; }
        }

        public RptNotifyCloseScreen BaseObject
        {
            get { return m_BaseObject; }
        }
    }
}
