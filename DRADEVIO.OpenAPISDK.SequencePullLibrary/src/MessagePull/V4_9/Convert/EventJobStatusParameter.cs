/*
 * Converts a MessagePull 4.9 DevRptExtJobStatus report into a SequencePull RptJobStatus by passing
 * a five-row name table to CopyValue.CopyTo. There is only this direction; no reply conversion
 * exists for this report.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
	class EventJobStatusParameter
	{
		public EventJobStatusParameter()
		{
		}

		#region TO
        //-----------------------------------------------------
        //
        //  To SequensePullI/F parameter
        //
        //-----------------------------------------------------
        public static RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // Five rows: the session, registration, device and user members, plus JobInformation,
            // each paired with the RptJobStatus member of the same name.
            String[,] key =
               {
                 {"DevRptExtJobStatus.Session"                , "RptJobStatus.Session" }
               , {"DevRptExtJobStatus.ApplicationRegistration" , "RptJobStatus.ApplicationRegistration" }
               , {"DevRptExtJobStatus.DeviceInformation"     , "RptJobStatus.DeviceInformation" }
               , {"DevRptExtJobStatus.User"                , "RptJobStatus.User" }
               , {"DevRptExtJobStatus.JobInformation"        , "RptJobStatus.JobInformation" }
               };
            RptJobStatus output = new RptJobStatus();

            CopyValue cv = new CopyValue();
            // false is passed, as in the other methods that fill a SequencePull type from a
            // message type.
            cv.CopyTo(false, key, input, output);

            return output;
        }
		#endregion
	}
}
