/*
 * Converts the confirm-start-job messages both ways. An incoming DevReqExtConfirmStartJob becomes
 * a SequencePull ReqConfirmStartJob through ToReqSdkIF. ToResMessage builds the
 * DevResExtConfirmStartJob reply from a ResConfirmStartJob. Each step fills a freshly created
 * object through CopyValue.CopyTo using a string table of paired type.property names. The flag is
 * false when the input is the device type and true when the output is.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    internal class EventConfirmStartJobParameter
    {
        public EventConfirmStartJobParameter()
        {
        }


        public static IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            // Four pairs in a table declared [4, 2]; the trailing brace on its own line is still
            // part of the same initializer.
            string[,] keyPairs = new string[4, 2]{ { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
                                                       { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
                                                       { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},
                                                       { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"}
                                                 };

            
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new IF.ReqConfirmStartJobNS.ReqConfirmStartJob();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, keyPairs, input, output);

            return output;

        }

        /// <summary>
        /// Reverse mapping: the input is the SequencePull response and the output is the device
        /// response, paired with a true flag.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {

            // Result and DisplayError, the same two names the close-screen response uses.
            string[,] keyPairs = new string[2, 2]{ { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
                                                   { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"}};

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(true, keyPairs, input, output);

            return output;

        }
    }
}
