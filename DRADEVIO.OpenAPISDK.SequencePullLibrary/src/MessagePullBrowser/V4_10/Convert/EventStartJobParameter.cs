/*
 * Converts the start-job exchange. The request map moves eight members, among them PrintSetting,
 * FileName, theSignedForm and Stream, from DevReqExtStartJob into a new ReqStartJob. The response
 * map moves Result and PrintObjectSetting from ResStartJob into a new DevResExtStartJob. The two
 * methods share only the pattern: each builds its table and target locally and passes them to
 * CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// <summary>
    /// ジョブ開始イベントパラメータの変換クラス
    /// </summary>
    internal class EventStartJobParameter
    {
        /// <summary>
        /// パラメータの変換を行います。
        ///</summary>
        public static ReqStartJob ToReqSdkIF(DevReqExtStartJob input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
				{"DevReqExtStartJob.ApplicationRegistration",		"ReqStartJob.ApplicationRegistration"},
                {"DevReqExtStartJob.DeviceInformation",		        "ReqStartJob.DeviceInformation"},
				{"DevReqExtStartJob.Session",		                "ReqStartJob.Session"},
				{"DevReqExtStartJob.User",		                    "ReqStartJob.User"},
				{"DevReqExtStartJob.PrintSetting",		            "ReqStartJob.PrintSetting"},
				{"DevReqExtStartJob.FileName",		                "ReqStartJob.FileName"},
				{"DevReqExtStartJob.theSignedForm",		            "ReqStartJob.theSignedForm"},
				{"DevReqExtStartJob.Stream",		                "ReqStartJob.Stream"}
			};
			ReqStartJob result = new ReqStartJob();

			// false: the result is the right-column SDK type.
			new CopyValue().CopyTo(false, copyMap, input, result);

			return result;
        }

        /// <summary>
        /// パラメータの変換を行います。
        ///</summary>
        public static DevResExtStartJob ToResMessage(ResStartJob input)
        {
            // 項目マッピング定義
            string[,] copyMap =
            { 
                {"DevResExtStartJob.Result",		 "ResStartJob.Result"},
                {"DevResExtStartJob.PrintObjectSetting",		 "ResStartJob.PrintObjectSetting"}
            };
            // A new message object is created per call, and only Result and PrintObjectSetting are
            // named in the map for it.
            DevResExtStartJob result = new DevResExtStartJob();

            // true: the result is the left-column message type, and the input is the SDK response.
            new CopyValue().CopyTo(true, copyMap, input, result);

            return result;
        }

    }
}
