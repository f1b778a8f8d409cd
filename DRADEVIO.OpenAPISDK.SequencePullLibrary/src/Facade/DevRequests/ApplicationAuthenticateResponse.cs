/*
 * Carries the result of an application authentication and converts it to and from the
 * ResAuthenticate message. ToResAuthenticate builds an outgoing message from the shared result
 * state and the user fields. Parse fills that same state from a received message and keeps the
 * received object in BaseObject.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// アプリケーション認証応答です。
    /// </summary>
    public class ApplicationAuthenticateResponse : PullDevResponse
    {
        private string m_UserID;
        private string m_UserName;
        private ResAuthenticate m_BaseObject;

        public ApplicationAuthenticateResponse()
        {
            m_MessageName = "DevResExtAuthenticate";
        }

        public ResAuthenticate ToResAuthenticate()
        {
            ResAuthenticate target = new ResAuthenticate();
            target.Result = ToResult();
            // User data is sent only on success. A failed result goes out with no User element,
            // even when UserID or UserName are set.
            if (this.Result)
            {
                target.User = new User();
                target.User.ID = m_UserID;
                target.User.Name = m_UserName;
            }
            return target;
        }

        public void Parse(ResAuthenticate source)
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
            // A missing User leaves any earlier UserID and UserName in place instead of clearing
            // them.
            if (source.User != null)
            {
                m_UserID = source.User.ID;
                m_UserName = source.User.Name;
            }
        }

        public string UserID
        {
            get { return m_UserID; }
            set { m_UserID = value; }
        }

        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        public ResAuthenticate BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
