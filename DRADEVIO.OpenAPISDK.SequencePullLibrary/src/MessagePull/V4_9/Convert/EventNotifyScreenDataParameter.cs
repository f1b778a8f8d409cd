/*
 * Converts a NotifyScreenData event between the 4.9 message-pull types and the SDK interface
 * types, in both directions. ToReqSdkIF turns an incoming DevReqExtNotifyScreenData into a
 * ReqNotifyScreenData for the SDK call. ToResMessage turns the SDK's ResNotifyScreenData into the
 * DevResExtNotifyScreenData sent back. Each method creates an empty target, passes a table of
 * member-path pairs to CopyValue.CopyTo, and returns that target. The class keeps no state and
 * cannot be instantiated, so its static methods can be called in any order.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
    /// <summary>
    /// スキャン機能用イベント通知：NotifyScreenData要求の解析
    /// </summary>
    class EventNotifyScreenDataParameter
    {
        #region Constructor
        /// <summary>
        /// コンストラクタ　クラスインスタンス禁止
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }
        #endregion

        #region Method
        /// <summary>
        /// SDKIF受け渡し用クラスへ変換
        /// </summary>
        /// <param name="input">SQリクエストメッセージ</param>
        /// <returns>SDK呼出用パラメタ</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData input)
        {
            // Six rows, one for each member carried into the SDK call. The left column starts with
            // the input's type name and the right with the result's type name. Both sides must
            // change together if a member is renamed, because the paths are plain strings that the
            // compiler does not check.
            string[,] s_name =
            {
                // "request要求メッセージ" , "SDK引数用IFクラス"
                {"DevReqExtNotifyScreenData.ApplicationRegistration" , "ReqNotifyScreenData.ApplicationRegistration"},
                {"DevReqExtNotifyScreenData.DeviceInformation" , "ReqNotifyScreenData.DeviceInformation"},
                {"DevReqExtNotifyScreenData.Session" , "ReqNotifyScreenData.Session"},
                {"DevReqExtNotifyScreenData.User" , "ReqNotifyScreenData.User"},
                {"DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen"},
                {"DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList"}
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData param = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();

            // False is the flag used for the request direction; ToResMessage passes true. CopyTo
            // has no return value to use, so param is filled in place, and that same object is
            // returned.
            new CopyValue().CopyTo(false, s_name, input, param);

            return param;
        }

        /// <summary>
        /// レスポンスメッセージへ変換
        /// </summary>
        /// <param name="input">SdkIF（ResNotifyScreenData）</param>
        /// <returns>SQレスポンスメッセージ</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData
            ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData input)
        {
            // Only the Result member is listed for the reply.
            string[,] s_name =
            {
                // "responseメッセージ" , "SdkIF(ResNotifyScreenData)のクラス"
                {"DevResExtNotifyScreenData.Result" , "ResNotifyScreenData.Result"}
            };

            DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData res = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();

            // True here, against false in ToReqSdkIF; the copy runs from the SDK result type into
            // the response message.
            new CopyValue().CopyTo(true, s_name, input, res);

            return res;
        }
        #endregion
    }
}
