/*
 * Turns a device's ReqConnect session-start message into a PullDevRequest and back. The
 * constructor sets the message name and then parses the request, copying the node, device ID,
 * session ID and language into fields. ToReqConnect builds a new ReqConnect from those fields,
 * while BaseObject returns the object that was last parsed.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// セッション開始要求です。
    /// </summary>
    public class SessionBeginRequest : PullDevRequest
    {
        private PanelLanguage m_Language;
        /// <summary>
        /// Set only by Parse. ToReqConnect does not read it; it is exposed only through BaseObject.
        /// </summary>
        private ReqConnect m_BaseObject;

        public SessionBeginRequest(ReqConnect request)
        {
            m_MessageName = "DevReqExtConnect";
            Parse(request);
        }

        public ReqConnect ToReqConnect()
        {
            // Session is not set on the result, so the parsed session ID is not carried back
            // through this method.
            ReqConnect target = new ReqConnect();
            target.DeviceInformation = new DeviceInformation();
            target.DeviceInformation.DeviceID = m_MacAddress;
            target.ApplicationRegistration = new ApplicationRegistration();
            target.ApplicationRegistration.Node = m_MfpNode;
            // Langcode is written as the enum's integer value in decimal; for example, a Language
            // whose value is 2 becomes "2".
            target.Langcode = ((int)m_Language).ToString();
            return target;
        }

        public void Parse(ReqConnect source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            // Each part is optional, and a missing part leaves the matching inherited field with
            // whatever it held before.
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
            int valueTemp;
            // A missing or non-numeric Langcode such as "ja" leaves m_Language unchanged. On a
            // fresh instance that is the enum's zero value.
            if (source.Langcode != null && int.TryParse(source.Langcode, out valueTemp))
            {
                m_Language = (PanelLanguage)valueTemp;
            }
        }

        public PanelLanguage Language
        {
            get { return m_Language; }
        }

        public ReqConnect BaseObject
        {
            get { return m_BaseObject; }
        }
    }
}
