/*
 * Converts the confirm-start-job exchange between the device message types and the SDK types. The
 * request side maps four members, ApplicationRegistration, DeviceInformation, User and Session,
 * into a new ReqConfirmStartJob. The response side maps Result and DisplayError from
 * ResConfirmStartJob into a new DevResExtConfirmStartJob. Both sides go through CopyValue.CopyTo
 * with a table built on each call.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// <summary>
    /// ジョブ開始確認イベントパラメータの変換クラス
    /// </summary>
    internal class EventConfirmStartJobParameter
    {
        /// <summary>
        /// パラメータの変換を行います。
        ///</summary>
        public static ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
				{"DevReqExtConfirmStartJob.ApplicationRegistration",		"ReqConfirmStartJob.ApplicationRegistration"},
                {"DevReqExtConfirmStartJob.DeviceInformation",		        "ReqConfirmStartJob.DeviceInformation"},
				{"DevReqExtConfirmStartJob.User",		                    "ReqConfirmStartJob.User"},
				{"DevReqExtConfirmStartJob.Session",		                "ReqConfirmStartJob.Session"}
			};
			// A new request object per call keeps results independent between calls.
			ReqConfirmStartJob result = new ReqConfirmStartJob();

            // false, as for every conversion here whose result is the SDK-side type.
            new CopyValue().CopyTo(false, copyMap, input, result);

			return result;
        }

        /// <summary>
        /// パラメータの変換を行います。
        ///</summary>
        public static DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
                {"DevResExtConfirmStartJob.Result",		 "ResConfirmStartJob.Result"},
                {"DevResExtConfirmStartJob.DisplayError",		 "ResConfirmStartJob.DisplayError"}
            };
            DevResExtConfirmStartJob result = new DevResExtConfirmStartJob();

			// true, matching the other response conversions, because the result is the left-column
			// message type.
			new CopyValue().CopyTo(true, copyMap, input, result);

			return result;
		}
    }
}
