/*
 * Converts ConfirmConnect objects both ways with CopyValue.CopyTo: the SDK response becomes an
 * outgoing message carrying only Result, and the incoming message becomes an SDK request carrying
 * application registration and device information. The tables are local to each call, so calls
 * share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtConfirmConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// Convert
    /// </summary>
    internal class EventConfirmConnectParameter
    {
        /// <summary>
        /// Private constructor; the class is reached only through its static methods.
        /// </summary>
        private EventConfirmConnectParameter()
        {
        }
        /// <summary>
        /// XMLŒ`®‚©‚ç‚Ì•ÏŠ·
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DevResExtConfirmConnect ToResMessage(ResConfirmConnect input)
        {
            string[,] table = new string[1, 2] { 
             {"DevResExtConfirmConnect.Result", "ResConfirmConnect.Result"} 
            };
            DevResExtConfirmConnect output = new DevResExtConfirmConnect();
            // True here because the table's first column names the output's type; ToReqSdkIF below
            // passes false with the first column naming its input.
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }

        /// <summary>
        /// XMLŒ`®‚Ö‚Ì•ÏŠ·
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ReqConfirmConnect ToReqSdkIF(DevReqExtConfirmConnect input)
        {
            // The declared size 2 must match the two rows.
            string[,] table = new string[2, 2] { 
                {"DevReqExtConfirmConnect.ApplicationRegistration", "ReqConfirmConnect.ApplicationRegistration"} 
                ,{"DevReqExtConfirmConnect.DeviceInformation", "ReqConfirmConnect.DeviceInformation"} 
            };
            ReqConfirmConnect output = new ReqConfirmConnect();
            new CopyValue().CopyTo(false, table, input, output);
            return output;
        }

    }
}
