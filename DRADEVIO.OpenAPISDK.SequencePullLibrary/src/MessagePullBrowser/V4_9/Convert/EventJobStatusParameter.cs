/*
 * Converts a job-status report from the MessagePullBrowser 4.9 type DevRptExtJobStatus into the
 * SequencePullLibrary RptJobStatus. Only this one direction exists, with no response converter.
 */
#region Using Directives

using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;
#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>
    /// Has a single static method and no state.
    /// </summary>
    class EventJobStatusParameter
    {
		#region Public Method
		public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(false,Devreq(source),OpenAPI(destination))
            string [,] mapTable = new string[,]{
                    { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                    { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                    { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                    { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                    { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" }
            };
            #endregion
            #region Convert
            // Members without a row keep their constructor values.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus();
            CopyValue copyvale = new CopyValue();
            // false goes with the left column naming the input DevRptExtJobStatus.
            copyvale.CopyTo(false, mapTable, input, output);
            return output;
			#endregion
        }
		#endregion
    }
}
