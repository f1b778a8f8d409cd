/*
 * Converts the confirm-start-job exchange. ToReqSdkIF fills a new ReqConfirmStartJob from a
 * DevReqExtConfirmStartJob, and ToResMessage fills a new DevResExtConfirmStartJob from a
 * ResConfirmStartJob. All the work of each method lies in the path table it hands to
 * CopyValue.CopyTo, together with a direction flag.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class EventConfirmStartJobParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConfirmStartJobParameter()
        {

        }

        /// <summary>
        /// ReqConfirmStartJob
        /// </summary>
        public static SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(
           DevReqExtConfirmStartJob input)
        {
            // Four rows carry the registration, device, user and session parts across without
            // changing their names. The fixed size 4 has to track the row count.
            string[,] strParam = new string[4, 2]
            {
                { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"  },
            };
            SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            new CopyValue().CopyTo(false, strParam, input, output);
            return output;
        }

        /// <summary>
        /// DevResExtConfirmStartJob
        /// </summary>
        public static DevResExtConfirmStartJob ToResMessage(
            ResConfirmStartJob input)
        {
            // Only Result and DisplayError are listed for copying back to the message, with the
            // output path first. No other property of the reply object appears in this table.
            string[,] strParam = new string[2, 2]
            {
                { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" },
            };
            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();
            new CopyValue().CopyTo(true, strParam, input, output);
            return output;
        }
    }
}
