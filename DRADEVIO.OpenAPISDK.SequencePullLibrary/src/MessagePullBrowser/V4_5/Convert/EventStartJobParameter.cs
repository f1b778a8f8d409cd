/*
 * Converts the start-job exchange. ToReqSdkIF fills a new ReqStartJob from eight paths of a
 * DevReqExtStartJob, including PrintSetting, FileName, theSignedForm and Stream. ToResMessage
 * fills a new DevResExtStartJob from the Result and PrintObjectSetting of a ResStartJob. All the
 * logic of each method lies in the table it passes to CopyValue.CopyTo with its direction flag.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class EventStartJobParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventStartJobParameter()
        {

        }

        /// <summary>
        /// ReqStartJob
        /// </summary>
        public static SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob ToReqSdkIF(DevReqExtStartJob input)
        {
            // Eight rows list the input path first, and each keeps its property name.
            // theSignedForm keeps its lower-case start on both sides, as in the authenticate
            // table. The declared size 8 must match the row count.
            string[,] strParam = new string[8, 2]
            {
                { "DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                { "DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation" },
                { "DevReqExtStartJob.Session", "ReqStartJob.Session" },
                { "DevReqExtStartJob.User", "ReqStartJob.User" },
                { "DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting" },
                { "DevReqExtStartJob.FileName", "ReqStartJob.FileName" },
                { "DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm" },
                { "DevReqExtStartJob.Stream", "ReqStartJob.Stream" },
            };
            SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob output = new SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob();
            new CopyValue().CopyTo(false, strParam, input, output);
            return output;
        }

        /// <summary>
        /// DevResExtStartJob
        /// </summary>
        public static DevResExtStartJob ToResMessage(ResStartJob input)
        {
            // As in every reply table here, the output path comes first, and it goes with the true
            // flag in the call below.
            string[,] strParam = new string[2, 2]
            {
                { "DevResExtStartJob.Result", "ResStartJob.Result" },
                { "DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting" },
            };
            DevResExtStartJob output = new DevResExtStartJob();
            new CopyValue().CopyTo(true, strParam, input, output);
            return output;
        }
    }
}
