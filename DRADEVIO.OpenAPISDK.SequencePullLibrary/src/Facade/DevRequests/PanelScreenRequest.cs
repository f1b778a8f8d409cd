/*
 * Represents a screen request raised by a panel event. It carries the device, registration,
 * session, user, event and language read from a ReqGetScreen. The event becomes a ScreenEventInfo
 * through PanelConvert on parse, and converts back in ToReqGetScreen, which builds a fresh message
 * from the fields. The constructor parses at once, so a null request throws ArgumentNullException;
 * Parse is virtual so subclasses can extend it.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// パネル画面要求です。
    /// </summary>
    public class PanelScreenRequest : PullDevRequest
    {
        private string m_UserID;
        private string m_UserName;
        /// <summary>
        /// Stays null when the request has no EventInfo; ToReqGetScreen then passes null to
        /// PanelConvert.ToEventInfo.
        /// </summary>
        private ScreenEventInfo m_EventSource;
        private PanelLanguage m_Language;
        private ReqGetScreen m_BaseObject;

        public PanelScreenRequest(ReqGetScreen request)
        {
            m_MessageName = "DevReqExtGetScreen";
            Parse(request);
        }

        public ReqGetScreen ToReqGetScreen()
        {
            ReqGetScreen request = new ReqGetScreen();
            request.DeviceInformation = new DeviceInformation();
            request.DeviceInformation.DeviceID = this.m_MacAddress;
            request.ApplicationRegistration = new ApplicationRegistration();
            request.ApplicationRegistration.Node = this.m_MfpNode;
            request.Session = new IF.Common.SessionNS.Session();
            request.Session.ID = m_SessionID;
            // UserID and UserName are not copied into the rebuilt request.
            request.EventInfo = PanelConvert.ToEventInfo(m_EventSource);
            request.Langcode = ((int)m_Language).ToString();
            return request;
        }

        public virtual void Parse(ReqGetScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }
            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }
            if (source.Session != null)
            {
                m_SessionID = source.Session.ID;
            }
            // A missing User leaves UserID and UserName null for a new object.
            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }
            if (source.EventInfo != null)
            {
                m_EventSource = PanelConvert.ToScreenEventInfo(source.EventInfo);
            }
            if (source.Langcode != null)
            {
                // int.Parse throws on a non-numeric Langcode. For example, "2" becomes the
                // PanelLanguage with underlying value 2, whether or not that value is defined.
                m_Language = (PanelLanguage)int.Parse(source.Langcode);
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

        public ScreenEventInfo EventSource
        {
            get { return m_EventSource; }
        }

        public PanelLanguage Language
        {
            get { return m_Language; }
        }

        public ReqGetScreen BaseObject
        {
            get { return m_BaseObject; }
        }
    }
}
