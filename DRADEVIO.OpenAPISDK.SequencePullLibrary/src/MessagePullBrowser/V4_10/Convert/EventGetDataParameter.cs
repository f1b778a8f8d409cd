/*
 * Converts the get-data exchange. The request map carries eight members, among them Screen,
 * ControlValueList and ObtainCondition, from DevReqExtGetData into a new ReqGetData. The response
 * map carries Result, Type and OptionalMessageData from ResGetData into a new DevResExtGetData.
 * Each direction builds its table and target fresh on every call and hands the member copying to
 * CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// <summary>
    /// ジョブ情報取得イベントパラメータの変換クラス
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// パラメータの変換を行います。
        ///</summary>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
				{"DevReqExtGetData.ApplicationRegistration",		"ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation",		        "ReqGetData.DeviceInformation"},
				{"DevReqExtGetData.Session",		                "ReqGetData.Session"},
				{"DevReqExtGetData.User",		                    "ReqGetData.User"},
				{"DevReqExtGetData.Screen",		                    "ReqGetData.Screen"},
				{"DevReqExtGetData.ControlValueList",		        "ReqGetData.ControlValueList"},
				{"DevReqExtGetData.ObtainCondition",		        "ReqGetData.ObtainCondition"},
				{"DevReqExtGetData.Langcode",		                "ReqGetData.Langcode"}
            };
            ReqGetData result = new ReqGetData();

			// false because the result is the SDK-side type named in the right column.
			new CopyValue().CopyTo(false, copyMap, input, result);

			return result;
        }

        /// <summary>
        /// パラメータの変換を行います。
        ///</summary>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
                {"DevResExtGetData.Result",		 "ResGetData.Result"},
                {"DevResExtGetData.Type",		 "ResGetData.Type"},
                {"DevResExtGetData.OptionalMessageData",		 "ResGetData.OptionalMessageData"}
            };
            // Three members are mapped back, and OptionalMessageData keeps its name on both types.
            DevResExtGetData result = new DevResExtGetData();

			// true because the result is the left-column message type and the input is the SDK
			// response.
			new CopyValue().CopyTo(true, copyMap, input, result);

			return result;
		}
    }
}
