/*
 * Builds the event data for a device's ReqGetData request. The raw message is wrapped in a
 * CustomAuthenticationScreenItemsRequest and paired with a new, empty
 * CustomAuthenticationScreenItemsResponse. The device's IP address, MAC address, function version
 * and application settings go to the AuthDevRequestEventArgs base. Both objects are created once
 * in the constructor and exposed only through getters. A handler therefore reads Request and fills
 * in the Response instance it is given instead of replacing it.
 */
using System.Net.Sockets;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;

using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// グループ項目取得要求を管理するクラスです。
    /// </summary>
    public class CustomAuthenticationScreenItemsRequestEventArgs : AuthDevRequestEventArgs
    {
        #region メンバ変数
        /// <summary>
        /// Fixed at construction; there are no setters for either field.
        /// </summary>
        private CustomAuthenticationScreenItemsRequest m_Request;
        private CustomAuthenticationScreenItemsResponse m_Response;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// オブジェクトを初期化します。
        /// </summary>
        /// <param name="ipAddress">取得要求を行ったデバイスのIPアドレス</param>
        /// <param name="macAddress">取得要求を行ったデバイスのMAC Address</param>
        /// <param name="functionVersion">取得要求を行ったデバイスの対応機能</param>
        /// <param name="request">認証端末に対応した取得要求の要求</param>
        public CustomAuthenticationScreenItemsRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqGetData request, AuthApplicationSettingInfo appllcationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // The raw ReqGetData is handed to the wrapper right away, so handlers work only with
            // the wrapper.
            m_Request = new CustomAuthenticationScreenItemsRequest(request);
            // Starts empty. Whatever the handler sets on it is what this object carries
            // afterwards.
            m_Response = new CustomAuthenticationScreenItemsResponse();
        }
        #endregion

        #region プロパティ (編集不可)
        /// <summary>
        /// グループ項目要求オブジェクトを取得します。
        /// </summary>
        public CustomAuthenticationScreenItemsRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// 応答オブジェクトを取得します。
        /// </summary>
        public CustomAuthenticationScreenItemsResponse Response
        {
            get { return m_Response; }
        }        
        #endregion
    }
}
