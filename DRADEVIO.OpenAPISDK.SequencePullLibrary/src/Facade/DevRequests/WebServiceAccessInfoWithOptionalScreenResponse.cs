/*
 * Response to an authentication service request that wraps the base Pull response in a
 * ResAuthenticate. Parse keeps the source in BaseObject and reads its Result into the inherited
 * fields. ToResAuthenticate builds a new ResAuthenticate whose only set member is the Result
 * returned by ToResult.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// 認証サービス要求のDevResデータ(Pull用)
    /// </summary>
    public class WebServiceAccessInfoWithOptionalScreenResponse : PullDevResponse
    {
        private ResAuthenticate m_BaseObject;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WebServiceAccessInfoWithOptionalScreenResponse()
        {
            m_MessageName = "DevResExtAuthenticate"; // Pull固有
        }

        public ResAuthenticate ToResAuthenticate()
        {
            ResAuthenticate reqTemp = new ResAuthenticate();

            reqTemp.Result = ToResult();

            return reqTemp;
        }

        public void Parse(ResAuthenticate source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            m_BaseObject = source;

            // Without a Result section, the inherited values stay as failed with ErrorUnknown on a
            // new object.
            if (source.Result != null)
            {
                base.Parse(source.Result);
            }
        }

        public ResAuthenticate BaseObject
        {
            get { return m_BaseObject; }
            set { m_BaseObject = value; }
        }
    }
}
