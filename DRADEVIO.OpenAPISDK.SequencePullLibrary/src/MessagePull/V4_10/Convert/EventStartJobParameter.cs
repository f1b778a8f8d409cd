/*
 * Converts job-start events between the MessagePull 4.10 and SequencePull SDK types. ToReqSdkIF
 * maps eleven request members into a new SDK request, including the print settings, FileName,
 * theSignedForm and Stream. ToResMessage maps the SDK response's Result, Message and
 * PrintObjectSetting back into a new MessagePull response. Both methods rely on CopyValue.CopyTo
 * to match each "Type.Member" pair, with the MessagePull name always in the left column.
 * PrintObjectSetting is listed in both tables, so it is mapped for the request and again for the
 * response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using OCAPIReqData = DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtStartJobNS;
using OCAPIResData = DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtStartJobNS;
using SdkReqData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using SdkResData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    /// <summary>
    /// ジョブの開始イベント（Parameter）クラス
    /// </summary>
    class EventStartJobParameter
    {
        /// <summary>
        /// The constructor stores nothing, and the class is used through its static methods.
        /// </summary>
        public EventStartJobParameter() { }

        /// <summary>
        /// SdkConvert用ReqParameter作成
        /// </summary>
        /// <param name="input">MergeMessageLibraryのReqParameter</param>
        /// <returns>変換済みReqParameter</returns>
        public static SdkReqData.ReqStartJob ToReqSdkIF(
            OCAPIReqData.DevReqExtStartJob input)
        {
            // 変換用コピーリストの作成
            string[,] list =
            {
                {"DevReqExtStartJob.ApplicationRegistration",   "ReqStartJob.ApplicationRegistration"},
                {"DevReqExtStartJob.DeviceInformation",         "ReqStartJob.DeviceInformation"},
                {"DevReqExtStartJob.DirectoryNode",             "ReqStartJob.DirectoryNode"},
                {"DevReqExtStartJob.Session",                   "ReqStartJob.Session"},
                {"DevReqExtStartJob.User",                      "ReqStartJob.User"},
                {"DevReqExtStartJob.PrintSetting",              "ReqStartJob.PrintSetting"},
                {"DevReqExtStartJob.PrintObjectSetting",        "ReqStartJob.PrintObjectSetting"},
                {"DevReqExtStartJob.CustomSetting",             "ReqStartJob.CustomSetting"},
                {"DevReqExtStartJob.FileName",                  "ReqStartJob.FileName"},
                {"DevReqExtStartJob.theSignedForm",             "ReqStartJob.theSignedForm"},
                {"DevReqExtStartJob.Stream",                    "ReqStartJob.Stream"}
            };

            // 出力用Parameterを作成
            SdkReqData.ReqStartJob output = new SdkReqData.ReqStartJob();

            // Parameterの値をコピー
            CopyValue cv = new CopyValue();
            // A false flag marks a copy from the left-column MessagePull request to the
            // right-column SDK request, as in the other request converters.
            cv.CopyTo(false, list, input, output);

            return output;
        }

        /// <summary>
        /// MergeMessageLibrary用ResParameter作成
        /// </summary>
        /// <param name="input">SdkConvertのResParameter</param>
        /// <returns>変換済みResParameter</returns>
        public static OCAPIResData.DevResExtStartJob ToResMessage(
            SdkResData.ResStartJob input)
        {
            // 変換用コピーリストの作成
            string[,] list =
            {
                {"DevResExtStartJob.Result", "ResStartJob.Result"},
                {"DevResExtStartJob.Message", "ResStartJob.Message"},
                {"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}
            };

            // 出力用Parameterを作成
            OCAPIResData.DevResExtStartJob output = new OCAPIResData.DevResExtStartJob();

            // Parameterの値をコピー
            CopyValue cv = new CopyValue();
            // A true flag marks the reverse direction, from the right-column SDK response into the
            // left-column MessagePull response, and all three listed members are copied this way.
            cv.CopyTo(true, list, input, output);

            return output;
        }
    }
}
