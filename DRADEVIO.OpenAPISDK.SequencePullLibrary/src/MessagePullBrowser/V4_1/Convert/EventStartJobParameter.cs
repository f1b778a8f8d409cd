/*
 * Converts start-job messages between the MessagePullBrowser 4.1 library and the
 * SequencePullLibrary interface. ToReqSdkIF maps DevReqExtStartJob to ReqStartJob, and
 * ToResMessage maps ResStartJob to DevResExtStartJob. Both methods follow one pattern: a
 * two-column member table, a new target and one CopyValue.CopyTo call.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    class EventStartJobParameter
    {
        #region コンストラクタ
        public EventStartJobParameter()
        {
        }
        #endregion コンストラクタ

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
        {
            // Eight rows with the input type on the left. PrintSetting, FileName, the lower-case
            // theSignedForm and Stream must be spelled exactly as the members are, since these
            // strings are not checked at compile time.
            string[,] source_mappingCandidate =
            {
                {"DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
                {"DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation"},
                {"DevReqExtStartJob.Session", "ReqStartJob.Session"},
                {"DevReqExtStartJob.User","ReqStartJob.User"},
                {"DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"},
                {"DevReqExtStartJob.FileName", "ReqStartJob.FileName"},
                {"DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm"},
                {"DevReqExtStartJob.Stream", "ReqStartJob.Stream"}
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob output =
                new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob();

            CopyValue val = new CopyValue();
            // false matches the input-first column order.
            val.CopyTo(false, source_mappingCandidate, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.ResStartJob input)
        {
            // The response carries Result and PrintObjectSetting, with the output type on the
            // left.
            string[,] source_mappingCandidate = 
            {
                {"DevResExtStartJob.Result", "ResStartJob.Result"},
                {"DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting"}
            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtStartJobNS.DevResExtStartJob output =
                new DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtStartJobNS.DevResExtStartJob();

            CopyValue val = new CopyValue();
            // true matches this output-first table.
            val.CopyTo(true, source_mappingCandidate, input, output);

            return output;
        }
    }
}
