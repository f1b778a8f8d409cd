/*
 * Converts the connect request and response between the v1.5 message library and this library's
 * types. ToReqSdkIF copies ApplicationRegistration, DeviceInformation and Langcode from
 * DevReqExtConnect into a new ReqConnect. ToResMessage copies Result and Session from ResConnect
 * into a new DevResExtConnect. Session appears in this reply's table and in the request tables of
 * the other converters.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// Convert to the ReqConnect
        /// </summary>
        public static IF.ReqConnectNS.ReqConnect ToReqSdkIF(OpenAPISDK.MessagePullBrowser1_5Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // This is the only ToReqSdkIF table here without Session or User rows.
            string[,] baseList = {
                                     {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                                     {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                                     {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"}
                                 };

            var output = new IF.ReqConnectNS.ReqConnect();
            new CopyValue().CopyTo(false, baseList, input, output);
            return output;
        }
        /// <summary>
        /// Convert to the DevResExtConnect
        /// </summary>
        public static OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(SequencePullLibrary.IF.ResConnectNS.ResConnect input)
        {
            // The output type is on the left to match the true flag; Session is paired by name
            // like any other member.
            string[,] baseList = {
                                     {"DevResExtConnect.Result", "ResConnect.Result"},
                                     {"DevResExtConnect.Session", "ResConnect.Session"}
                                 };

            var output = new OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtConnectNS.DevResExtConnect();
            new CopyValue().CopyTo(true, baseList, input, output);
            return output;
        }
    }
}
