/*
 * Converts the connect exchange. The request side copies ApplicationRegistration,
 * DeviceInformation and Langcode into a new ReqConnect; unlike the other request maps in this
 * folder, it has no Session or User row. The response side maps Result and Session from ResConnect
 * into a new DevResExtConnect.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// <summary>
    /// 接続開始イベントパラメータの変換クラス
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// パラメータの変換を行います。
        ///</summary>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
				{"DevReqExtConnect.ApplicationRegistration",		"ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation",		        "ReqConnect.DeviceInformation"},
				{"DevReqExtConnect.Langcode",		                "ReqConnect.Langcode"}
			};
			ReqConnect result = new ReqConnect();

            // false: the SDK-side ReqConnect in the right column is the result.
            new CopyValue().CopyTo(false, copyMap, input, result);

			return result;
        }

        /// <summary>
        /// パラメータの変換を行います。
        ///</summary>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
                {"DevResExtConnect.Result",		 "ResConnect.Result"},
                {"DevResExtConnect.Session",		 "ResConnect.Session"}
            };
            DevResExtConnect result = new DevResExtConnect();

			// true is passed because the result here is the left-column message type, and Session
			// is mapped alongside Result.
			new CopyValue().CopyTo(true, copyMap, input, result);

			return result;
		}
    }
}
