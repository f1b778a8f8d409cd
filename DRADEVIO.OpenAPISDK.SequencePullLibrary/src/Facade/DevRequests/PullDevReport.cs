namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// Open API通知メッセージのフォーマットをあらわします。
    /// </summary>
    public abstract class PullDevReport : DRADEVIO.OpenAPISDK.CommonLibrary.Facade.IDevReport
    {
        /// <summary>
        /// MacAddress文字列
        /// </summary>
        protected string m_MacAddress;
        /// <summary>
        /// セッション識別子文字列
        /// </summary>
        protected string m_SessionID;
        /// <summary>
        /// MFPのノードIDを表す文字列
        /// </summary>
        protected string m_MfpNode;
        /// <summary>
        /// Open API要求報告メッセージ名
        /// </summary>
        protected string m_MessageName;

        public PullDevReport()
        {
        }

        /// <summary>
        /// attributes/sessionIDに対応するセッション識別子文字列
        /// </summary>
        public string SessionID
        {
            get { return m_SessionID; }
        }

        /// <summary>
        /// applicationRegistration/nodeに対応するMFPのノードを表す文字列
        /// </summary>
        public string MfpNode
        {
            get { return m_MfpNode; }
        }

        /// <summary>
        /// Open API要求報告メッセージ名
        /// </summary>
        public string OpenAPIMessageName
        {
            get { return m_MessageName; }
        }
    }
}
