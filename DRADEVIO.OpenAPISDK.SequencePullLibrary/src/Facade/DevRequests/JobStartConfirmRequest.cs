/*
 * Reads a received job start confirmation request into the shared device, registration and session
 * fields, plus the user identity. The constructor parses at once, so a null request throws
 * ArgumentNullException and each instance reflects one ReqConfirmStartJob, kept in BaseObject.
 * Nothing converts it back to a message, and all its properties are read-only.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// ジョブ開始確認要求です。
    /// </summary>
    public class JobStartConfirmRequest : PullDevRequest
    {
        private string m_UserID;
        private string m_UserName;
        private ReqConfirmStartJob m_BaseObject;

        public JobStartConfirmRequest(ReqConfirmStartJob request)
        {
            m_MessageName = "DevReqExtConfirmStartJob";
            Parse(request);
        }

        public void Parse(ReqConfirmStartJob source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            // Each section is optional. A missing section leaves its matching fields unset, which
            // for a new object means null.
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
            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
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

        public ReqConfirmStartJob BaseObject
        {
            get { return m_BaseObject; }
        }
    }
}
