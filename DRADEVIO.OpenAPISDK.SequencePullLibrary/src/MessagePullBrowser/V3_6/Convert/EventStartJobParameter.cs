/*
 * Converts the start-job exchange. The device's DevReqExtStartJob becomes an SDK ReqStartJob, and
 * the SDK's ResStartJob becomes a DevResExtStartJob reply. Each method lists its property pairs as
 * a two-column string table, constructs an empty output and lets CopyValue.CopyTo move the values.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class EventStartJobParameter
    {

        /// <summary>
        /// Message->SDKクラス プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
        {
            // Seven rows. Besides the registration, device, session and user blocks, it carries
            // the print setting, the file name and theSignedForm; the last two also appear in the
            // authentication request table.
            string[,] copyValue = new string[,]{
                    { "DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"    },
                    { "DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation"    },
                    { "DevReqExtStartJob.Session", "ReqStartJob.Session"    },
                    { "DevReqExtStartJob.User", "ReqStartJob.User"    },
                    { "DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"    },
                    { "DevReqExtStartJob.FileName", "ReqStartJob.FileName"    },
                    { "DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm"    },
                };

            IF.ReqStartJobNS.ReqStartJob output = new IF.ReqStartJobNS.ReqStartJob();

            // Passes false, like every conversion whose output is an SDK type.
            new CopyValue().CopyTo(false, copyValue, input, output);
            return output;
        }

        /// <summary>
        /// SDKクラス->Message プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.ResStartJob input)
        {
            // The reply returns the result plus PrintObjectSetting, a property that no request
            // table in this folder lists.
            string[,] copyValue = new string[,]{
                    { "DevResExtStartJob.Result", "ResStartJob.Result"    },
                    { "DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"    },
                };

            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtStartJobNS.DevResExtStartJob output = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtStartJobNS.DevResExtStartJob();

            // Passes true for the message-bound reply.
            new CopyValue().CopyTo(true, copyValue, input, output);
            return output;
        }

    }
}
