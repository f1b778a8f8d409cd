/*
 * Maps the job-start exchange between the device message types and the SDK types. ToReqSdkIF turns
 * an incoming device request into the SDK request passed to the application, carrying the session,
 * registration, device and user members with the print settings, file name, theSignedForm and
 * stream. ToResMessage turns the SDK reply back into the device message, carrying Result and
 * PrintObjectSetting. Both methods fill a new output object through CopyValue.CopyTo from a table
 * of type-qualified member paths, with the boolean flag giving the direction.
 */
#region Using Directives

using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>
    /// Converts the job-start request and its reply.
    /// </summary>
    class EventStartJobParameter
    {
		#region Public Method
		/// <summary>
		/// FileName, theSignedForm and Stream travel alongside PrintSetting. The names must match
		/// exactly on both types.
		/// </summary>
		public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(false,Devreq(source),OpenAPI(destination))
            string [,] mapTable = new string[,]{
                    { "DevReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                    { "DevReqExtStartJob.DeviceInformation", "ReqStartJob.DeviceInformation" },
                    { "DevReqExtStartJob.Session", "ReqStartJob.Session" },
                    { "DevReqExtStartJob.User", "ReqStartJob.User" },
                    { "DevReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting" },
                    { "DevReqExtStartJob.FileName", "ReqStartJob.FileName" },
                    { "DevReqExtStartJob.theSignedForm", "ReqStartJob.theSignedForm" },
                    { "DevReqExtStartJob.Stream", "ReqStartJob.Stream" }
            };
            #endregion
            #region Convert
            // Members not listed keep their defaults.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS.ReqStartJob();
            CopyValue copyvale = new CopyValue();
            copyvale.CopyTo(false, mapTable, input, output);
            // After this returns, Receive sets FileStream on the request to the device request's
            // own stream object, outside this table.
            return output;
			#endregion
        }
		/// <summary>
		/// The reply returns Result and PrintObjectSetting to the device.
		/// </summary>
		public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS.ResStartJob input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(true,Res(source),Message(destination))
            string [,] mapTable = new string[,]{
                    { "DevResExtStartJob.Result", "ResStartJob.Result" },
                    { "DevResExtStartJob.PrintObjectSetting", "ResStartJob.PrintObjectSetting" }
            };
            #endregion
            #region Convert
            // A new message is created per call.
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob();
            CopyValue copyvale = new CopyValue();
            // True marks the SDK-to-message direction.
            copyvale.CopyTo(true, mapTable, input, output);
            // FunctionVersion has no row here, so the caller must set it on the returned reply.
            return output;
			#endregion
        }
		#endregion
    }
}
