/*
 * Converts the set-print-limitation exchange. ToReqSdkIF copies the device's
 * DevReqExtSetPrintLimitation into a ReqSetPrintLimitation, and ToResMessage copies the SDK's
 * ResSetPrintLimitation into a DevResExtSetPrintLimitation. Each call builds its own path table
 * and output object and leaves the copying to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class EventSetPrintLimitationParameter
    {

        /// <summary>
        /// Message->SDKクラス プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation input)
        {
            // Five request properties; PrintLimitation is the only one that no other table in this
            // folder lists.
            string[,] copyValue = new string[,]{
                    { "DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration"    },
                    { "DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation"    },
                    { "DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session"    },
                    { "DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User"    },
                    { "DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation"    },
                };

            IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation output = new IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();

            // Passes false for the SDK-bound direction.
            new CopyValue().CopyTo(false, copyValue, input, output);
            return output;
        }

        /// <summary>
        /// SDKクラス->Message プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS.ResSetPrintLimitation input)
        {
            // A single-row table: only the result goes back to the device, so no other property of
            // the reply is named to CopyTo.
            string[,] copyValue = new string[,]{
                    { "DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result"    },
                };

            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation output = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();

            // Passes true, as the output here is the message-library reply.
            new CopyValue().CopyTo(true, copyValue, input, output);
            return output;
        }

    }
}
