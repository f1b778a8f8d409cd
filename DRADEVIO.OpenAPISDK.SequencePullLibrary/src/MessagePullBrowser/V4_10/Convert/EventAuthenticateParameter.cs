/*
 * Converts the authentication exchange in both directions: an incoming DevReqExtAuthenticate
 * request becomes the SDK's ReqAuthenticate, and the SDK's ResAuthenticate answer becomes a
 * DevResExtAuthenticate message. Both methods build a local name-mapping table, create an empty
 * target and pass both to CopyValue.CopyTo. They differ only in the flag and in which side is the
 * target. In both tables the left column names the message-side type and the right column the
 * SDK-side type, even though the result type is on opposite sides in the two methods.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// <summary>
    /// 認証イベントパラメータの変換クラス
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// 処理要求メッセージ を メッセージ種別非依存IF へ変換します。
        /// </summary>
        /// <param name="input">入力元となる処理要求メッセージ</param>
        /// <returns>変換した認証処理要求</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
				{"DevReqExtAuthenticate.Session",                       "ReqAuthenticate.Session"},
				{"DevReqExtAuthenticate.ApplicationRegistration",       "ReqAuthenticate.ApplicationRegistration"},
				{"DevReqExtAuthenticate.DeviceInformation",             "ReqAuthenticate.DeviceInformation"},
				{"DevReqExtAuthenticate.User",                          "ReqAuthenticate.User"},
				{"DevReqExtAuthenticate.Langcode",                      "ReqAuthenticate.Langcode"},
				{"DevReqExtAuthenticate.CustomValue",                   "ReqAuthenticate.CustomValue"},
				{"DevReqExtAuthenticate.AuthenticationDevice",          "ReqAuthenticate.AuthenticationDevice"},
				{"DevReqExtAuthenticate.FileName",                      "ReqAuthenticate.FileName"},
				{"DevReqExtAuthenticate.theSignedForm",                 "ReqAuthenticate.theSignedForm"},
				{"DevReqExtAuthenticate.ExtUserAttributeInfo",          "ReqAuthenticate.ExtUserAttributeInfo"},
				{"DevReqExtAuthenticate.AnyParameterList",              "ReqAuthenticate.AnyParameterList"},
				{"DevReqExtAuthenticate.LoginInfo",                     "ReqAuthenticate.LoginInfo"},
				{"DevReqExtAuthenticate.AuthenticationType",            "ReqAuthenticate.AuthenticationType"}
            };
            // The request target starts empty, and each of the thirteen mapped members, including
            // LoginInfo and AuthenticationType, has the same name on both types.
            ReqAuthenticate result = new ReqAuthenticate();

            // false is passed because the result here is the SDK-side type named in the right-hand
            // column.
            new CopyValue().CopyTo(false, copyMap, input, result);

            return result;
        }

        /// <summary>
        /// 認証処理要求レスポンス を メッセージ へ変換します。
        /// </summary>
        /// <param name="input">入力元となる認証処理結果</param>
        /// <returns>変換した認証メッセージ</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
                {"DevResExtAuthenticate.Result",	 "ResAuthenticate.Result"},
                {"DevResExtAuthenticate.User",		 "ResAuthenticate.User"},
                {"DevResExtAuthenticate.Track",	 "ResAuthenticate.Track"},
                {"DevResExtAuthenticate.Message",	 "ResAuthenticate.Message"},
                {"DevResExtAuthenticate.UserInformation",	 "ResAuthenticate.UserInformation"},
                {"DevResExtAuthenticate.RequestInfo",	 "ResAuthenticate.RequestInfo"},
                {"DevResExtAuthenticate.GUID",	 "ResAuthenticate.GUID"}
            };
            // Here the result is the message type, which the left-hand column of the map names.
            DevResExtAuthenticate result = new DevResExtAuthenticate();

            // true is passed, the pairing used in this folder whenever the result is the
            // left-column message type and the input the right-column SDK type, unlike ToReqSdkIF
            // above.
            new CopyValue().CopyTo(true, copyMap, input, result);

            return result;
        }

    }
}
