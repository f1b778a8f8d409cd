/*
 * Reads a device's session-end report (RptDisconnect) into the inherited node, device ID and
 * session ID fields. The constructor sets the message name and parses at once, and BaseObject
 * returns the report that was last parsed.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// セッション終了通知です。
    /// </summary>
    public class SessionEndReport : PullDevReport
    {
        private RptDisconnect m_BaseObject;

        public SessionEndReport(RptDisconnect report)
        {
            m_MessageName = "DevRptExtDisconnect";
            Parse(report);
        }

        public void Parse(RptDisconnect source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            // Missing parts are skipped, so the matching fields keep their earlier values; only a
            // null report is rejected.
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
        }

        public RptDisconnect BaseObject
        {
            get { return m_BaseObject; }
        }
    }
}
