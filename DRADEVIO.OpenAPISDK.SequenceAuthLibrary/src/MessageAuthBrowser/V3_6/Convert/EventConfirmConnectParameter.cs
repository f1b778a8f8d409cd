/*
 * Converts ConfirmConnect objects for the browser library: the SDK response becomes an outgoing
 * message holding Result, and the incoming message becomes an SDK request holding application
 * registration and device information. The body matches the MessageAuth V2_1 converter of the same
 * name, with only the message types' namespace changed.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtConfirmConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// Convert
    /// </summary>
    internal class EventConfirmConnectParameter
    {
        /// <summary>
        /// Private constructor; access is through the static methods.
        /// </summary>
        private EventConfirmConnectParameter()
        {
        }
        /// <summary>
        /// XML形式からの変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DevResExtConfirmConnect ToResMessage(ResConfirmConnect input)
        {
            string[,] table = new string[1, 2] { 
                  {"DevResExtConfirmConnect.Result", "ResConfirmConnect.Result"} 
            };
            DevResExtConfirmConnect output = new DevResExtConfirmConnect();
            // True, with the first column naming the output type.
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }

        /// <summary>
        /// XML形式へ変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ReqConfirmConnect ToReqSdkIF(DevReqExtConfirmConnect input)
        {
            // The declared 2 must match the two rows or the initializer will not compile.
            string[,] table = new string[2, 2] { 
                {"DevReqExtConfirmConnect.ApplicationRegistration", "ReqConfirmConnect.ApplicationRegistration"} 
                ,{"DevReqExtConfirmConnect.DeviceInformation", "ReqConfirmConnect.DeviceInformation"} 
            };
            ReqConfirmConnect output = new ReqConfirmConnect();
            // False, with the first column naming the input type.
            new CopyValue().CopyTo(false, table, input, output);
            return output;
        }

    }
}
