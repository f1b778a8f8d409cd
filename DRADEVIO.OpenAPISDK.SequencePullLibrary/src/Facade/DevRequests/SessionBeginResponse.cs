/*
 * Carries the answer to a session-start request. Parse keeps the incoming ResConnect and hands its
 * Result to the base class, and ToResConnect builds a fresh ResConnect from the base class's
 * result.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// セッション開始応答です。
    /// </summary>
    public class SessionBeginResponse : PullDevResponse
    {
        private ResConnect m_BaseObject;

        public SessionBeginResponse()
        {
            m_MessageName = "DevResExtConnect";
        }

        public ResConnect ToResConnect()
        {
            ResConnect target = new ResConnect();
            target.Result = ToResult();
            // A new, empty Session is always attached, and BaseObject is not consulted when this
            // reply is built.
            target.Session = new IF.Common.SessionNS.Session();
            return target;
        }

        public void Parse(ResConnect source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            m_BaseObject = source;
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }

        public ResConnect BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
