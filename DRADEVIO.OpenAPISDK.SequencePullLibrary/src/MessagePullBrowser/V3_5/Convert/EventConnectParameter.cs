/*
 * Converts the connect event between the 3.5 message library and the SDK. The device request
 * becomes ReqConnect, and ResConnect becomes the device response. Both directions fill a new
 * object through CopyValue.CopyTo from a table of property-name pairs, passing false when the
 * input is the message-library type and true when it is the SDK type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtConnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// DevReqExtConnect→ReqConnect 変換とResConnect→DevResExtConnect変換
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// DevReqExtConnect→ReqConnectに変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect
            ToReqSdkIF(DevReqExtConnect input)
        {
            // Three rows. Unlike the other request tables, this one has no Session or User row.
            String[,] copyArray =
            {
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"}
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
            // False, because the input is the device request type.
            new CopyValue().CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// ResConnect→DevResExtConnectへ変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DevResExtConnect
            ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS.ResConnect input)
        {
            // Session appears only in this response table, so in this exchange the session is
            // passed from the SDK result to the device rather than read from the request.
            String[,] copyArray =
            {
                {"DevResExtConnect.Result", "ResConnect.Result"},
                {"DevResExtConnect.Session", "ResConnect.Session"}
            };
            DevResExtConnect output = new DevResExtConnect();
            // True, because the input is the SDK type.
            new CopyValue().CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
