/*
 * Maps the start-job exchange between the MessagePullBrowser 4.0 types and the SequencePull types.
 * ToReqSdkIF copies a DevReqExtStartJob into a new ReqStartJob. ToResMessage copies a ResStartJob
 * into a new DevResExtStartJob. Each call pairs like-named properties in a two-column table,
 * device-side name first, and passes it to CopyValue.CopyTo. The flag is false for the request and
 * true for the response.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    internal class EventStartJobParameter
    {
        public EventStartJobParameter()
        {
        }

        public static IF.ReqStartJobNS.ReqStartJob ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
        {

            // Eight pairs, including FileName, theSignedForm and Stream, which also carry the
            // print payload. The declared 8 must track the row count.
            string[,] keyPairs = new string[8, 2]{ { "DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
                                                       { "DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation"},
                                                       { "DevReqExtStartJob.Session", "ReqStartJob.Session"},
                                                       { "DevReqExtStartJob.User", "ReqStartJob.User"},
                                                       { "DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"},
                                                       { "DevReqExtStartJob.FileName", "ReqStartJob.FileName"},
                                                       { "DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm"},
                                                       { "DevReqExtStartJob.Stream", "ReqStartJob.Stream"}};

            
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob output = new IF.ReqStartJobNS.ReqStartJob();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, keyPairs, input, output);

            return output;
        }

        /// <summary>
        /// The reverse mapping; the true flag below goes with the SequencePull input and the
        /// device-side output.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(IF.ResStartJobNS.ResStartJob input)
        {

            // Result and PrintObjectSetting are the two names copied back to the device.
            string[,] keyPairs = new string[2, 2]{ { "DevResExtStartJob.Result", "ResStartJob.Result"},
                                                   { "DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}};

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtStartJobNS.DevResExtStartJob output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtStartJobNS.DevResExtStartJob();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(true, keyPairs, input, output);

            return output;          
        }
    }
}
