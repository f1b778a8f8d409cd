/*
 * Converts the close-screen exchange: DevReqExtCloseScreen becomes ReqCloseScreen for the SDK, and
 * ResCloseScreen goes back as DevResExtCloseScreen. Each method fills a new target through
 * CopyValue.CopyTo with a table of same-named members. The request table has six rows and the
 * response table two, Result and DisplayError.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// <summary>
    /// 画面削除イベントパラメータの変換クラス
    /// </summary>
    internal class EventCloseScreenParameter
    {
        /// <summary>
        /// パラメータの変換を行います。
        ///</summary>
        public static ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
				{"DevReqExtCloseScreen.ApplicationRegistration",		"ReqCloseScreen.ApplicationRegistration"},
                {"DevReqExtCloseScreen.DeviceInformation",		        "ReqCloseScreen.DeviceInformation"},
				{"DevReqExtCloseScreen.User",		                    "ReqCloseScreen.User"},
				{"DevReqExtCloseScreen.Session",		                "ReqCloseScreen.Session"},
				{"DevReqExtCloseScreen.PrintSetting",		            "ReqCloseScreen.PrintSetting"},
				{"DevReqExtCloseScreen.Screen",		                    "ReqCloseScreen.Screen"}
			};
			ReqCloseScreen result = new ReqCloseScreen();

			// false: the new SDK-side ReqCloseScreen, named in the right column, is the result.
			new CopyValue().CopyTo(false, copyMap, input, result);

            return result;
        }

        /// <summary>
        /// パラメータの変換を行います。
        ///</summary>
        public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
                {"DevResExtCloseScreen.Result",		 "ResCloseScreen.Result"},
                {"DevResExtCloseScreen.DisplayError",		 "ResCloseScreen.DisplayError"}
            };
            // Only Result and DisplayError appear in the map, so a member added to either type
            // needs its own row.
            DevResExtCloseScreen result = new DevResExtCloseScreen();

            // true: the result is the left-column message type, with the SDK response as input.
            new CopyValue().CopyTo(true, copyMap, input, result);

            return result;
        }

    }
}
