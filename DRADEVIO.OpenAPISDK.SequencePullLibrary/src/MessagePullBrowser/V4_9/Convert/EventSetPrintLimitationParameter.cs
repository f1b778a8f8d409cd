/*
 * Maps the print-limitation exchange between the device message types and the SDK types in both
 * directions. Receive calls ToReqSdkIF on an incoming device request and hands the result to the
 * application. It then passes the application's answer to ToResMessage and applies its NACK code
 * rule to the returned Result. Each method builds a table of type-qualified member paths and a new
 * output object, then leaves the copying to CopyValue.CopyTo, with the boolean telling it which
 * way to copy. In both tables the left column names the device message type and the right the SDK
 * type, so only the flag differs between the two directions.
 */
#region Using Directives

using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>
    /// Converts the print-limit request and its reply.
    /// </summary>
    class EventSetPrintLimitationParameter
    {
		#region Public Method
		/// <summary>
		/// PrintLimitation is copied as a whole member, with no checking of its values in this
		/// method.
		/// </summary>
		public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(false,Devreq(source),OpenAPI(destination))
            string [,] mapTable = new string[,]{
                    { "DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration" },
                    { "DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation" },
                    { "DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session" },
                    { "DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User" },
                    { "DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation" }
            };
            #endregion
            #region Convert
            // Members not listed keep their defaults.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();
            // A CopyValue is created per call rather than kept in a field, and this class has no
            // fields of its own.
            CopyValue copyvale = new CopyValue();
            // False selects the device-to-SDK direction, and Receive runs this inside its try
            // block, so a failure here reaches the device as the generic NACK reply.
            copyvale.CopyTo(false, mapTable, input, output);
            return output;
			#endregion
        }
		/// <summary>
		/// The reply carries only Result back to the device.
		/// </summary>
		public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS.ResSetPrintLimitation input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(true,Res(source),Message(destination))
            string [,] mapTable = new string[,]{
                    { "DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result" }
            };
            #endregion
            #region Convert
            // A fresh message is created per call.
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
            CopyValue copyvale = new CopyValue();
            // True marks the SDK-to-message direction.
            copyvale.CopyTo(true, mapTable, input, output);
            // After this returns, Receive forces ErrorInfo.Code to "1" when ResultInfo is "2", and
            // it sets FunctionVersion, which this table does not cover.
            return output;
			#endregion
        }
		#endregion
    }
}
