/*
 * Converts StartJob events between the 4.9 message-pull types and the SDK interface types. The
 * request path carries the widest member set of these converters into a new ReqStartJob, including
 * directory node, print settings, file name, signed form and stream. The response path copies
 * Result, Message and PrintObjectSetting from ResStartJob into a new DevResExtStartJob. Both
 * directions follow the same flow: create an empty target, copy through a path table with
 * CopyValue.CopyTo, and return the target.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
    /// <summary>
    /// ワークフロー実行用イベント通知：StartJob要求の解析
    /// </summary>
    class EventStartJobParameter
    {
        #region Constructor
        /// <summary>
        /// 規定コンストラクタ
        /// </summary>
        public EventStartJobParameter()
        {
        }
        #endregion

        #region Method
        /// <summary>
        /// SDKIF受け渡し用クラスへ変換
        /// </summary>
        /// <param name="input">request要求メッセージ</param>
        /// <returns>ReqStartJob</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
        {
            // Eleven rows. Every path, including the lower-case theSignedForm, must match the
            // member names on both types exactly, because the paths are given as strings rather
            // than checked by the compiler.
            string[,] s_name =
            {
                // "request要求メッセージ" , "SDK引数用IFクラス"
                {"DevReqExtStartJob.ApplicationRegistration" , "ReqStartJob.ApplicationRegistration"},
                {"DevReqExtStartJob.DeviceInformation" , "ReqStartJob.DeviceInformation"},
                {"DevReqExtStartJob.DirectoryNode" , "ReqStartJob.DirectoryNode"},
                {"DevReqExtStartJob.Session" , "ReqStartJob.Session"},
                {"DevReqExtStartJob.User" , "ReqStartJob.User"},
                {"DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"},
                {"DevReqExtStartJob.PrintObjectSetting", "ReqStartJob.PrintObjectSetting"},
                {"DevReqExtStartJob.CustomSetting" , "ReqStartJob.CustomSetting"},
                {"DevReqExtStartJob.FileName" , "ReqStartJob.FileName"},
                {"DevReqExtStartJob.theSignedForm" , "ReqStartJob.theSignedForm"},
                {"DevReqExtStartJob.Stream" , "ReqStartJob.Stream"}
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob param = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob();

            // Request direction, flag false; param is filled in place and then returned.
            new CopyValue().CopyTo(false, s_name, input, param);

            return param;
        }

        /// <summary>
        /// レスポンスメッセージへ変換
        /// </summary>
        /// <param name="input">SdkIF（ResStartJob）</param>
        /// <returns>DevResExtStartJob</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob
            ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.ResStartJob input)
        {
            // PrintObjectSetting appears in both tables, so it goes to the SDK with the request
            // and comes back to the message with the response.
            string[,] s_name =
            {
                // "responseメッセージ" , "SdkIF(ResStartJob)のクラス"
                {"DevResExtStartJob.Result" , "ResStartJob.Result"},
                {"DevResExtStartJob.Message" , "ResStartJob.Message"},
                {"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}
            };

            DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob res = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob();

            // Response direction, flag true, copying ResStartJob's three listed members into res.
            new CopyValue().CopyTo(true, s_name, input, res);

            return res;
        }
        #endregion
    }
}
