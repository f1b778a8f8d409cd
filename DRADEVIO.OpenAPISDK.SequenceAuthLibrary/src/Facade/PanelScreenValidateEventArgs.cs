/*
 * Builds the event data for a device's screen-data notification. The ReqNotifyScreenData message
 * is wrapped in a PanelScreenValidateRequest and paired with a new, empty
 * PanelScreenValidateResponse. The device's IP address, MAC address, function version and
 * application settings go to the AuthDevRequestEventArgs base. Both objects are fixed at
 * construction and only readable, so a handler fills in the given Response in place.
 */
using System.Net.Sockets;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// 認証端末画面検証要求イベント引数を管理するクラスです。
    /// </summary>
    public class PanelScreenValidateEventArgs : AuthDevRequestEventArgs
    {
        #region メンバ変数
        private PanelScreenValidateRequest m_Request;
        private PanelScreenValidateResponse m_Response;        
        #endregion

        /// <summary>
        /// The address, MAC address, version and settings are passed through unchanged to the base,
        /// and only the request message is wrapped.
        /// </summary>
        public PanelScreenValidateEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqNotifyScreenData request, AuthApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new PanelScreenValidateRequest(request);
            // Starts empty. The handler's changes to this instance are what the event carries
            // back.
            m_Response = new PanelScreenValidateResponse();
        }

        #region プロパティ (編集不可)
        /// <summary>
        /// 認証端末画面検証要求を取得します。
        /// </summary>
        public PanelScreenValidateRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// 認証端末画面検証応答を取得します。
        /// </summary>
        public PanelScreenValidateResponse Response
        {
            get { return m_Response; }
        }
        #endregion
    }
}
