/*
 * Converts the confirm-start-job event between the 3.5 message library and the SDK, in both
 * directions. Each method fills a new target through CopyValue.CopyTo from a table of name pairs.
 * The flag is false for the request, whose input is the message-library type, and true for the
 * response, whose input is the SDK type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// DevReqExtConfirmStartJob→ReqConfirmStartJob 変換とResConfirmStartJob→DevResExtConfirmStartJob変換
    /// </summary>
    internal class EventConfirmStartJobParameter
    {
        /// <summary>
        /// DevReqExtConfirmStartJob→ReqConfirmStartJobに変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob
            ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            // Four rows: ApplicationRegistration, DeviceInformation, User and Session. No
            // event-specific data is passed in this request.
            String[,] copyArray =
            {
                {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
                {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
                {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},
                {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"}
            };
            // A new target per call.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            // False, because the input is the device request type.
            new CopyValue().CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// ResConfirmStartJob→DevResExtConfirmStartJobへ変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DevResExtConfirmStartJob
            ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // Two rows, Result and DisplayError, with the message-library output type named first.
            String[,] copyArray =
            {
                {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
                {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"}
            };
            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();
            // True, because the input is the SDK type.
            new CopyValue().CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
