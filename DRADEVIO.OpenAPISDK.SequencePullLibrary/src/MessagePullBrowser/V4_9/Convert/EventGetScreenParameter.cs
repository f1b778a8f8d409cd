/*
 * Converts the get-screen exchange between the MessagePullBrowser 4.9 message types and the
 * SequencePullLibrary types. ToReqSdkIF maps DevReqExtGetScreen onto ReqGetScreen, and
 * ToResMessage maps ResGetScreen back onto DevResExtGetScreen. Each method builds a name table,
 * constructs an empty output, and fills it through one CopyValue.CopyTo call.
 */
#region Using Directives
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;
using System.Reflection;
#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>
    /// Holds no fields; callers use its static methods directly.
    /// </summary>
    class EventGetScreenParameter
    {
		#region Public Method
		public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(false,Devreq(source),OpenAPI(destination))
            string [,] mapTable = new string[,]{
                    { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                    { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                    { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                    { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                    { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                    { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
            };
            #endregion
            #region Convert
            // Any member without a row keeps its constructor value.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            CopyValue copyvale = new CopyValue();
            // false pairs with the left column naming the input type.
            copyvale.CopyTo(false, mapTable, input, output);
            return output;
			#endregion
        }
		public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(true,Res(source),Message(destination))
            string [,] mapTable = new string[,]{
                    { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                    { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
            };
            #endregion
            #region Convert
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            CopyValue copyvale = new CopyValue();
            // true goes with this output-first column order.
            copyvale.CopyTo(true, mapTable, input, output);
            return output;
			#endregion
        }
		#endregion
    }
}
