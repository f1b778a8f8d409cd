/*
 * Base class for Pull device requests that supplies the IDevRequest members from protected fields.
 * The base constructor leaves every field null. The subclasses set m_MessageName in their
 * constructors and the MAC address, session ID and node while parsing; the properties only read
 * these fields.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// WS要求のDevReqデータ(Pull用)
    /// </summary>
    public abstract class PullDevRequest : IDevRequest
    {
        protected string m_MacAddress;
        protected string m_SessionID;
        protected string m_MfpNode;
        protected string m_MessageName;

        public PullDevRequest()
        {
        }
        

        #region IDevRequest メンバ

        public string SessionID
        {
            get { return m_SessionID; }
        }

        public string MfpNode
        {
            get { return m_MfpNode; }
        }

        public string OpenAPIMessageName
        {
            get { return m_MessageName; }
        }

        #endregion
    }
}
