using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    /// <summary>
    /// ジョブリスト画面へ遷移する要求を表す。
    /// </summary>
    public class ChangeScreenToJobListRequest : ChangePanelScreenRequest
    {
        /// <summary>
        /// インスタンスを初期化する。
        /// </summary>
        public ChangeScreenToJobListRequest()
            : base(PanelScreenType.JobList)
        {
            // The job list is a browser screen, so the request goes out through the browser client;
            // this replaces the type the base set for the panel screen.
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.AuthenticationBrowser;
        }
    }
}
