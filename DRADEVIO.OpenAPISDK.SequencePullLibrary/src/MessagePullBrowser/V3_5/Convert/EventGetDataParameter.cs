/*
 * Converts the get-data event between the 3.5 message library and the SDK. The device request
 * becomes ReqGetData, and ResGetData becomes the device response. Each direction names its
 * properties in a table of string pairs, creates an empty target and passes both to
 * CopyValue.CopyTo. The flag is false when the input is the message-library type and true
 * otherwise.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// DevReqExtGetData→ReqGetData 変換とResGetData→DevResExtGetData変換
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// DevReqExtGetData→ReqGetDataに変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData
            ToReqSdkIF(DevReqExtGetData input)
        {
            // Six rows. Screen and Langcode are carried here in addition to the registration,
            // device, session and user entries.
            String[,] copyArray =
            {
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session", "ReqGetData.Session"},
                {"DevReqExtGetData.User", "ReqGetData.User"},
                {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
            };
            // A new target per call.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData();
            // False, because the input is the device request type.
            new CopyValue().CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// ResGetData→DevResExtGetDataへ変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DevResExtGetData
            ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Three rows. Type and OptionalMessageData travel with Result; any other property of
            // ResGetData is not named here.
            String[,] copyArray =
            {
                {"DevResExtGetData.Result", "ResGetData.Result"},
                {"DevResExtGetData.Type", "ResGetData.Type"},
                {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"}
            };

            DevResExtGetData output = new DevResExtGetData();
            // True, because the input is the SDK type.
            new CopyValue().CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
