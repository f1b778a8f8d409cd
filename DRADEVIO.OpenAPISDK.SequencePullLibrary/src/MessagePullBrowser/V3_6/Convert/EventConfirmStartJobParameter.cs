/*
 * Converts the confirm-start-job exchange. ToReqSdkIF copies the device's DevReqExtConfirmStartJob
 * into a new ReqConfirmStartJob, and ToResMessage copies the SDK's ResConfirmStartJob into a new
 * DevResExtConfirmStartJob. Both rely on CopyValue.CopyTo with a table of dotted property paths
 * whose rows pair identically named properties on the two sides.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class EventConfirmStartJobParameter
    {

        /// <summary>
        /// Message->SDKクラス プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            // Four request properties: application registration, device information, user and
            // session.
            string[,] copyValue = new string[,]{
                    { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"    },
                    { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"    },
                    { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"    },
                    { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"    },
                };

            // The output starts as a default-constructed object, and only CopyTo is given it here
            // before it is returned.
            IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new IF.ReqConfirmStartJobNS.ReqConfirmStartJob();

            new CopyValue().CopyTo(false, copyValue, input, output);
            return output;
        }

        /// <summary>
        /// SDKクラス->Message プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // The reply carries the result and the display error, the same two properties the
            // close-screen reply uses.
            string[,] copyValue = new string[,]{
                    { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"    },
                    { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"    },
                };

            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();

            // The flag is true because the output is the message-library type.
            new CopyValue().CopyTo(true, copyValue, input, output);
            return output;
        }

    }
}
