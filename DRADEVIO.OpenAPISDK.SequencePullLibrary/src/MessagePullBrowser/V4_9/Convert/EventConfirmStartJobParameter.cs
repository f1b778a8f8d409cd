/*
 * Converts the confirm-start-job exchange between the MessagePullBrowser 4.9 message types and the
 * SequencePullLibrary types. ToReqSdkIF maps DevReqExtConfirmStartJob onto ReqConfirmStartJob, and
 * ToResMessage maps ResConfirmStartJob onto DevResExtConfirmStartJob. Each method builds a name
 * table, constructs an empty output, and fills it with one CopyValue.CopyTo call.
 */
#region Using Directives

using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS;
#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>
    /// Keeps no state; both methods are static.
    /// </summary>
    class EventConfirmStartJobParameter
    {
		#region Public Method
		public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(false,Devreq(source),OpenAPI(destination))
            string [,] mapTable = new string[,]{
                    { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                    { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                    { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                    { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" }
            };
            #endregion
            #region Convert
            // Any member without a row keeps its constructor value.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            CopyValue copyvale = new CopyValue();
            // false matches this table, whose left column names the input type.
            copyvale.CopyTo(false, mapTable, input, output);
            return output;
			#endregion
        }
		public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(true,Res(source),Message(destination))
            string [,] mapTable = new string[,]{
                    { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                    { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" }
            };
            #endregion
            #region Convert
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
            CopyValue copyvale = new CopyValue();
            // true goes with this output-first layout.
            copyvale.CopyTo(true, mapTable, input, output);
            return output;
			#endregion
        }
		#endregion
    }
}
