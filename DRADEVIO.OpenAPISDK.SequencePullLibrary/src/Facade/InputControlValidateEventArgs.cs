/*
 * Event data handed to a handler for an input validation request, pairing the parsed request with
 * a blank response for the handler to fill. Both objects are created once in the constructor and
 * exposed only through getters, so the handler changes the response through its properties instead
 * of replacing it.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
    using FunctionVersion = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
    /// <summary>
    /// InputControlValidate要求時の付属情報です。
    /// </summary>
    public class InputControlValidateEventArgs : PullDevRequestEventArgs
    {
        /// <summary> InputControlValidateRequest </summary>
        InputControlValidateRequest m_Request;

        /// <summary> InputControlValidateResponse </summary>
        InputControlValidateResponse m_Response;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="macAddress">Mac アドレス</param>
        /// <param name="functionVersion">機能バージョン情報</param>
        /// <param name="request">リクエスト</param>
        /// <param name="applicationSettingInfo">アプリケーション設定情報</param>
        public InputControlValidateEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqGetData request, PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // Parsing happens here, so any exception from parsing the incoming message is raised
            // when the event args are constructed, not when the handler reads Request.
            m_Request = new InputControlValidateRequest(request);
            // The response starts with the flag false and no display control ID.
            m_Response = new InputControlValidateResponse();
        }

        /// <summary>
        /// InputControlValidateRequest プロパティ
        /// </summary>
        public InputControlValidateRequest Request
        {
            get
            {
                return m_Request;
            }
        }

        /// <summary>
        /// InputControlValidateResponse プロパティ
        /// </summary>
        public InputControlValidateResponse Response
        {
            get
            {
                return m_Response;
            }
        }
    }
}
