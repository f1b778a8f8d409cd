/*
 * Converts the get-screen exchange. Six request members, including EventInfo and Langcode, move
 * from DevReqExtGetScreen into a new ReqGetScreen. Result and Screen move from ResGetScreen into a
 * new DevResExtGetScreen. Both methods hand a per-call table of same-named members to
 * CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// <summary>
    /// 画面取得イベントパラメータの変換クラス
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// パラメータの変換を行います。
        ///</summary>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
				{"DevReqExtGetScreen.ApplicationRegistration",		"ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation",		    "ReqGetScreen.DeviceInformation"},
				{"DevReqExtGetScreen.Session",		                "ReqGetScreen.Session"},
				{"DevReqExtGetScreen.User",		                    "ReqGetScreen.User"},
				{"DevReqExtGetScreen.EventInfo",		            "ReqGetScreen.EventInfo"},
				{"DevReqExtGetScreen.Langcode",		                "ReqGetScreen.Langcode"}
            };
            ReqGetScreen result = new ReqGetScreen();

			// false: the result is the right-column SDK type.
			new CopyValue().CopyTo(false, copyMap, input, result);

			return result;
        }

        /// <summary>
        /// パラメータの変換を行います。
        ///</summary>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
                {"DevResExtGetScreen.Result",		 "ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen",		 "ResGetScreen.Screen"}
            };
            // The response target is created empty before the copy, so the returned object is
            // always a new instance and never the input itself.
            DevResExtGetScreen result = new DevResExtGetScreen();

			// true: the left-column message type is the result here.
			new CopyValue().CopyTo(true, copyMap, input, result);

			return result;
		}
    }
}
