/*
 * Converts confirm-start-job messages between the MessagePullBrowser 4.1 library types and the
 * SequencePullLibrary types. ToReqSdkIF maps DevReqExtConfirmStartJob to ReqConfirmStartJob, and
 * ToResMessage maps ResConfirmStartJob to DevResExtConfirmStartJob. Each call lists the matching
 * members, creates a new target and lets CopyValue.CopyTo fill it.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    class EventConfirmStartJobParameter
    {
        #region コンストラクタ
        public EventConfirmStartJobParameter()
        {
        }
        #endregion コンストラクタ

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            // Four rows, input type on the left: registration, device, user and session.
            string[,] source_mappingCandidate =
            {
                {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
                {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
                {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},
                {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"}
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output =
                new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();

            CopyValue val = new CopyValue();
            // false pairs with the input-first table; a ReqConfirmStartJob member without a row
            // here is not listed for CopyTo.
            val.CopyTo(false, source_mappingCandidate, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // Two rows, Result and DisplayError, with the output type on the left as in every
            // response table in these files.
            string[,] source_mappingCandidate = 
            {
                {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
                {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"}
            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output =
                new DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();

            CopyValue val = new CopyValue();
            // true pairs with the output-first table above.
            val.CopyTo(true, source_mappingCandidate, input, output);

            return output;
        }
    }
}
