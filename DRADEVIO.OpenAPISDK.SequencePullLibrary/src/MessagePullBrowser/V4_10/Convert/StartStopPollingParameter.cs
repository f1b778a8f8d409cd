/*
 * Builds the message-layer start/stop polling request from the sequence-layer request. A four-row
 * table pairs output and input members, a new output object is created, and a CopyValue instance
 * copies the listed members. The private constructor means callers use only the static method.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// summary
    /// StartPollingを変換するクラス 
    /// summary
    class StartStopPollingParameter
    {
        /// summary
        /// コンストラクタ
        /// summary
        private StartStopPollingParameter()
        {
        }

        /// summary
        /// StartPollingオブジェクトに値をコピー(リクエスト用) 
        /// summary
        /// param name="input"SequenceLibraryのStartPollingオブジェクト/param 
        /// returnsMessageLibraryのStartPollingオブジェクト/returns 
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling ToReqMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartStopPollingNS.ReqStartStopPolling input)
        {
            // The first column holds the output-type path and the second the input-type path.
            // Session, registration, the scan start/stop setting and the scan info are the members
            // carried across.
            string[,] convertCols = {
                                        { "AppReqExtStartStopPolling.Session" , "ReqStartStopPolling.Session"},
                                        { "AppReqExtStartStopPolling.ApplicationRegistration" , "ReqStartStopPolling.ApplicationRegistration"},
                                        { "AppReqExtStartStopPolling.StartStopUserDataScanSetting" , "ReqStartStopPolling.StartStopUserDataScanSetting"},
                                        { "AppReqExtStartStopPolling.UserDataScanInfo" , "ReqStartStopPolling.UserDataScanInfo"}
                                    };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtStartStopPollingNS.AppReqExtStartStopPolling();

            CopyValue copyclass = new CopyValue();
            copyclass.CopyTo(true, convertCols, input, output);

            // The object is returned directly after the copy, with no further changes.
            return output;
        }

    }
}
