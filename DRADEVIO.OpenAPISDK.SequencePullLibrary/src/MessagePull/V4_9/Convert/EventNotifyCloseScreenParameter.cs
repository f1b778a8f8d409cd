/*
 * Converts a MessagePull 4.9 DevRptExtNotifyCloseScreen report into a SequencePull
 * RptNotifyCloseScreen through a four-row name table and CopyValue.CopyTo. Only this direction is
 * provided.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
	class EventNotifyCloseScreenParameter
	{
		public EventNotifyCloseScreenParameter()
		{
		}

		#region TO
        //-----------------------------------------------------
        //
        //  To SequensePullI/F parameter
        //
        //-----------------------------------------------------
        public static RptNotifyCloseScreen ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Four rows, with no Session row, unlike the job-status report. CloseInfo is the only
            // member specific to this report.
            String[,] key =
               {
                 {"DevRptExtNotifyCloseScreen.ApplicationRegistration"    , "RptNotifyCloseScreen.ApplicationRegistration" }
               , {"DevRptExtNotifyCloseScreen.DeviceInformation"           , "RptNotifyCloseScreen.DeviceInformation" }
               , {"DevRptExtNotifyCloseScreen.User"                          , "RptNotifyCloseScreen.User" }
               , {"DevRptExtNotifyCloseScreen.CloseInfo"                     , "RptNotifyCloseScreen.CloseInfo" }
               };
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();

            CopyValue cv = new CopyValue();
            // false is passed for the message-to-SequencePull direction.
            cv.CopyTo(false, key, input, output);

            return output;
        }
		#endregion
	}
}
