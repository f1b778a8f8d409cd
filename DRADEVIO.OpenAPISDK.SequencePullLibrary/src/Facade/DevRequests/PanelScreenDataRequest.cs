/*
 * Serves as the base for all get-data requests about one panel screen. Parse reads the device ID,
 * node, session, screen ID, screen type and language from a ReqGetData. ToReqGetData builds a new
 * message from those fields. Subclasses override both to add their own elements, calling the base
 * first so the common part is in place.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// パネル画面データ要求の基底クラスです。
    /// </summary>
    public abstract class PanelScreenDataRequest : PullDevRequest
    {
        private String m_ScreenID;
        private PanelScreenType m_ScreenType;
        private PanelLanguage m_Language;
        private ReqGetData m_BaseObject;

        public PanelScreenDataRequest(ReqGetData request)
        {
            m_MessageName = "DevReqExtGetData";
            // Parse is virtual, so a subclass override runs here, before the subclass constructor
            // body. Overrides must not rely on state that the subclass constructor sets.
            Parse(request);
        }

        public virtual ReqGetData ToReqGetData()
        {
            ReqGetData request = new ReqGetData();
            request.DeviceInformation = new DeviceInformation();
            request.DeviceInformation.DeviceID = m_MacAddress;
            request.ApplicationRegistration = new ApplicationRegistration();
            request.ApplicationRegistration.Node = m_MfpNode;
            request.Session = new IF.Common.SessionNS.Session();
            request.Session.ID = m_SessionID;
            request.Screen = new Screen();
            request.Screen.ID = m_ScreenID;
            // The screen type and the language are sent as the numeric values of their enums.
            request.Screen.Type = ((int)m_ScreenType).ToString();
            request.Langcode = ((int)m_Language).ToString();
            return request;
        }

        public virtual void Parse(ReqGetData source)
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
            if (source.Screen != null)
            {
                m_ScreenID = source.Screen.ID;
                // Screen.ID and Screen.Type are read together. A null or non-numeric Type makes
                // int.Parse throw, and the cast keeps any number, whether or not it is a defined
                // member.
                m_ScreenType = (PanelScreenType)int.Parse(source.Screen.Type);
            }
            if (source.Langcode != null)
            {
                // A missing Langcode leaves Language at the enum default, value 0.
                m_Language = (PanelLanguage)int.Parse(source.Langcode);
            }
        }

        public String ScreenID
        {
            get { return m_ScreenID; }
        }

        public PanelScreenType ScreenType
        {
            get { return m_ScreenType; }
        }

        public PanelLanguage Language
        {
            get { return m_Language; }
        }

        public ReqGetData BaseObject
        {
            get { return m_BaseObject; }
        }
    }
}
