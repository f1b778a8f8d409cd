/*
 * Represents a request for a panel dialog screen that is read from a ReqGetScreen and can be
 * rebuilt into one. Parse copies the device ID, node, session, event screen ID and language code
 * into fields. ToReqGetScreen creates a fresh message from those fields and does not reuse
 * BaseObject. The constructor sets the message name and parses at once, so a null request throws
 * ArgumentNullException.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// パネルダイアログ要求です。
    /// </summary>
    public class PanelDialogRequest : PullDevRequest
    {
        private string m_PanelDialogID;
        private PanelLanguage m_Language;
        private ReqGetScreen m_BaseObject;

        public PanelDialogRequest(ReqGetScreen request)
        {
            m_MessageName = "DevReqExtGetScreen";
            this.Parse(request);
        }

        public ReqGetScreen ToReqGetScreen()
        {
            ReqGetScreen xml = new ReqGetScreen();
            xml.DeviceInformation = new DeviceInformation();
            xml.DeviceInformation.DeviceID = m_MacAddress;
            xml.ApplicationRegistration = new ApplicationRegistration();
            xml.ApplicationRegistration.Node = m_MfpNode;
            xml.Session = new IF.Common.SessionNS.Session();
            xml.Session.ID = m_SessionID;
            xml.EventInfo = new IF.Common.EventInfoNS.EventInfo();
            // The event type is always written as the fixed value "3", whatever type the parsed
            // request carried.
            xml.EventInfo.Type = "3";
            xml.EventInfo.Screen = new IF.Common.EventInfoNS.Screen();
            xml.EventInfo.Screen.ID = m_PanelDialogID;
            // The language goes out as the enum's numeric value; for example, an underlying value
            // of 1 becomes "1".
            xml.Langcode = ((int)m_Language).ToString();
            return xml;
        }

        public void Parse(ReqGetScreen source)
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
            // The dialog ID is taken only when both EventInfo and its Screen exist; otherwise
            // PanelDialogID stays null.
            if (source.EventInfo != null && source.EventInfo.Screen != null)
            {
                m_PanelDialogID = source.EventInfo.Screen.ID;
            }
            if (source.Langcode != null)
            {
                // int.Parse throws on a non-numeric code. The cast does not check the number
                // against the defined PanelLanguage members.
                m_Language = (PanelLanguage)int.Parse(source.Langcode);
            }
        }

        public string PanelDialogID
        {
            get { return m_PanelDialogID; }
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
