/*
 * Converts the start-job event between the 3.5 message library and the SDK. The device request
 * becomes ReqStartJob, and ResStartJob becomes the device response. Each method fills a new target
 * through CopyValue.CopyTo from a table of string name pairs. It passes false when the input is
 * the message-library type and true when it is the SDK type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// DevReqExtStartJob→ReqStartJob 変換とResStartJob→DevResExtStartJob変換
    /// </summary>
    internal class EventStartJobParameter
    {
        /// <summary>
        /// DevReqExtStartJob→ReqStartJobに変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob
            ToReqSdkIF(DevReqExtStartJob input)
        {
            // Seven rows. PrintSetting, FileName and theSignedForm are carried in addition to the
            // registration, device, session and user entries.
            String[,] copyArray =
            {
                {"DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
                {"DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation"},
                {"DevReqExtStartJob.Session", "ReqStartJob.Session"},
                {"DevReqExtStartJob.User", "ReqStartJob.User"},
                {"DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"},
                {"DevReqExtStartJob.FileName", "ReqStartJob.FileName"},
                {"DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm"}
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob();
            // False, because the input is the device request type.
            new CopyValue().CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// ResStartJob→DevResExtStartJobへ変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DevResExtStartJob
            ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.ResStartJob input)
        {
            // Two rows, Result and PrintObjectSetting, with the message-library output type on the
            // left.
            String[,] copyArray =
            {
                {"DevResExtStartJob.Result", "ResStartJob.Result"},
                {"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}
            };
            DevResExtStartJob output = new DevResExtStartJob();
            // True, because the input is the SDK type.
            new CopyValue().CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
