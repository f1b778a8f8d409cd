/*
 * Converts a MessagePull 2.5 DevRptExtJobStatus report into the SDK-side RptJobStatus. A five-row
 * input-first name table drives CopyValue.CopyTo with the flag false. No conversion in the other
 * direction is defined here.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    /// <summary>
    /// No access modifier is given, so the class defaults to internal, the same access the other
    /// converter classes here declare explicitly.
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// EventJobStatusParameter
        /// </summary>
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// DevRptExtJobStatusをRptJobStatusに変換する
        /// </summary>
        /// <param name="input">DevRptExtJobStatus</param>
        /// <returns>RptJobStatus</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // Five rows; JobInformation is the only row beyond the session, registration, device
            // and user entries.
            string[,] key_list = new string[,] { //input.param, output.param
                {"DevRptExtJobStatus.Session","RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration","RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation","RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User","RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation"}
    };

            IF.RptJobStatusNS.RptJobStatus result = new IF.RptJobStatusNS.RptJobStatus();
            CopyValue copy = new CopyValue();
            // false matches the input-first table above.
            copy.CopyTo(false, key_list, input, result);
            return result;
        }
    }
}
