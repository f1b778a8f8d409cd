/*
 * Converts the start-job request and reply between the device-side message types and the library's
 * types, and holds no state. ToReqSdkIF copies ten listed fields, among them DirectoryNode,
 * PrintSetting, FileName and theSignedForm, from a DevReqExtStartJob onto a new ReqStartJob.
 * ToResMessage copies Result, Message and PrintObjectSetting from a ResStartJob onto a new
 * DevResExtStartJob. Both directions describe the mapping as rows of field paths, message type
 * first, and leave the copying to CopyValue.CopyTo.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    /// <summary>
    /// 変換処理クラス
    /// </summary>
    internal class EventStartJobParameter
    {

        /// <summary>
        /// メッセージから共通ライブラリに渡す形式に変換
        /// </summary>
        /// <param name="input">メッセージクラス</param>
        ///<returns>SDK用引数クラス</returns>
		public static ReqStartJob
            ToReqSdkIF(DevReqExtStartJob input)
        {
            //項目の対応表
            string[,] t = {
		            {"DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
		            {"DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation"},
		            {"DevReqExtStartJob.DirectoryNode", "ReqStartJob.DirectoryNode"},
		            {"DevReqExtStartJob.Session", "ReqStartJob.Session"},
		            {"DevReqExtStartJob.User", "ReqStartJob.User"},
		            {"DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"},
		            {"DevReqExtStartJob.PrintObjectSetting", "ReqStartJob.PrintObjectSetting"},
		            {"DevReqExtStartJob.CustomSetting", "ReqStartJob.CustomSetting"},
		            {"DevReqExtStartJob.FileName", "ReqStartJob.FileName"},
		            {"DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm"},
            };

            ReqStartJob messageSet = new ReqStartJob();
            // The flag is false for the message-to-library direction, as in the other request
            // converters.
            new CopyValue().CopyTo(false, t, input, messageSet);
            return messageSet;
        }

        /// <summary>
        /// 共通ライブラリから戻すメッセージを作成
        /// </summary>
        /// <param name="input">SDK用引数クラス</param>
        ///<returns>Responseメッセージクラス</returns>
        public static DevResExtStartJob
            ToResMessage(ResStartJob input)
        {
            //項目の対応表
            string[,] t = {
		            {"DevResExtStartJob.Result", "ResStartJob.Result"},
		            {"DevResExtStartJob.Message", "ResStartJob.Message"},
		            {"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}

            };

            // PrintObjectSetting appears in both tables: it is read from the request and written
            // back into the reply, so a change to its type affects both conversions.
            DevResExtStartJob messageSet = new DevResExtStartJob();
            // True is passed here, as in the other reply converters.
            new CopyValue().CopyTo(true, t, input, messageSet);
            return messageSet;
        }

    }
}
