/*
 * Converts the set-print-limitation exchange. The request side maps five members, ending with
 * PrintLimitation, from DevReqExtSetPrintLimitation into a new ReqSetPrintLimitation. The response
 * side maps only Result from ResSetPrintLimitation into a new DevResExtSetPrintLimitation. Both
 * sides hand the member copying to CopyValue.CopyTo with a table built on each call.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// <summary>
    /// 印刷制限設定イベントパラメータの変換クラス
    /// </summary>
    internal class EventSetPrintLimitationParameter
    {
    /// <summary>
    /// パラメータの変換を行います。
    ///</summary>
    public static ReqSetPrintLimitation ToReqSdkIF(DevReqExtSetPrintLimitation input)
        {
			// 項目マッピング定義
			string[,] copyMap =
			{ 
				{"DevReqExtSetPrintLimitation.ApplicationRegistration",		        "ReqSetPrintLimitation.ApplicationRegistration"},
				{"DevReqExtSetPrintLimitation.DeviceInformation",		        "ReqSetPrintLimitation.DeviceInformation"},
				{"DevReqExtSetPrintLimitation.Session",		        "ReqSetPrintLimitation.Session"},
				{"DevReqExtSetPrintLimitation.User",		        "ReqSetPrintLimitation.User"},
				{"DevReqExtSetPrintLimitation.PrintLimitation",		        "ReqSetPrintLimitation.PrintLimitation"}
			};
			ReqSetPrintLimitation result = new ReqSetPrintLimitation();

			// false because the result is the right-column SDK type.
			new CopyValue().CopyTo(false, copyMap, input, result);

			return result;
		}

    /// <summary>
    /// パラメータの変換を行います。
    ///</summary>
	public static DevResExtSetPrintLimitation ToResMessage(ResSetPrintLimitation input)
		{
			// 項目マッピング定義
			string[,] copyMap =
			{ 
				{"DevResExtSetPrintLimitation.Result",		 "ResSetPrintLimitation.Result"}
			};
			// Result is the single mapped member, so this method sets nothing else on the returned
			// message through the map.
			DevResExtSetPrintLimitation result = new DevResExtSetPrintLimitation();

			// true because the result is the left-column message type.
			new CopyValue().CopyTo(true, copyMap, input, result);

			return result;
		}

	}
}
