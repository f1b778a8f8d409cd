/*
 * Wraps an incoming screen request from a device. The constructor stores the message name and
 * reads a ReqGetScreen through Parse, and ToReqGetScreen rebuilds an equivalent ReqGetScreen from
 * the stored state. The device ID and application node map to the inherited MAC address and node
 * fields. The event info and language code map to the event source and language held here, with
 * PanelConvert translating the event info.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class PanelScreenRequest : AuthDevRequest
    {
        /// <summary>
        /// Event Source
        /// </summary>
        private ScreenEventInfo m_EventSource;

        /// <summary>
        /// Control panel language setting used by the user at the time of request
        /// </summary>
        private PanelLanguage m_Language;

        /// <summary>
        /// Constructor
        /// </summary>
        public PanelScreenRequest(ReqGetScreen request)
        {
            m_MessageName = "DevReqExtGetScreen";

            // Parse is virtual, so an override in a subclass runs here before that subclass's
            // constructor body. A null request throws ArgumentNullException.
            Parse(request);
        }

        /// <summary>
        /// Reverse conversion to ReqGetScreen.
        /// </summary>
        /// <returns>ReqGetScreen</returns>
        public ReqGetScreen ToReqGetScreen()
        {
            ReqGetScreen request = new ReqGetScreen();

            request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.DeviceInformation();
            request.DeviceInformation.DeviceID = this.m_MacAddress;

            request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.ApplicationRegistration();
            request.ApplicationRegistration.Node = this.m_MfpNode;

            request.EventInfo = PanelConvert.ToEventInfo(m_EventSource);
            // The language goes out as its numeric value in decimal text, the same form Parse
            // reads. For example, a Langcode of "3" parses to (PanelLanguage)3 and writes back as
            // "3".
            request.Langcode = ((int)m_Language).ToString();

            return request;
        }

        public virtual void Parse(ReqGetScreen source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.ApplicationRegistration != null)
            {
                m_MfpNode = source.ApplicationRegistration.Node;
            }

            if (source.DeviceInformation != null)
            {
                m_MacAddress = source.DeviceInformation.DeviceID;
            }

            if (source.EventInfo != null)
            {
                m_EventSource = PanelConvert.ToScreenEventInfo(source.EventInfo);
            }

            if (source.Langcode != null)
            {
                // int.Parse throws FormatException on non-numeric text. The cast accepts any
                // integer, even one with no named PanelLanguage value.
                m_Language = (PanelLanguage)int.Parse(source.Langcode);
            }
        }

        public ScreenEventInfo EventSource
        {
            get
            {
                return m_EventSource;
            }
        }

        public PanelLanguage Language
        {
            get
            {
                return m_Language;
            }
        }
    }
}
