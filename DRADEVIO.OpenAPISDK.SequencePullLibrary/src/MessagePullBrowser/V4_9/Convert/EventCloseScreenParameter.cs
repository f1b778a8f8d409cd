/*
 * Converts the close-screen exchange between the MessagePullBrowser 4.9 message types and the
 * SequencePullLibrary types. ToReqSdkIF maps an incoming DevReqExtCloseScreen onto a
 * ReqCloseScreen, and ToResMessage maps a ResCloseScreen onto an outgoing DevResExtCloseScreen.
 * Each method fills a freshly constructed output with a single CopyValue.CopyTo call driven by its
 * own name table.
 */
#region Using Directives

using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS;
#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>
    /// Has only static members and keeps no fields.
    /// </summary>
    class EventCloseScreenParameter
    {
		#region Public Method
		public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(false,Devreq(source),OpenAPI(destination))
            string [,] mapTable = new string[,]{
                    { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                    { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                    { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
                    { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
                    { "DevReqExtCloseScreen.PrintSetting", "ReqCloseScreen.PrintSetting" },
                    { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" }
            };
            #endregion
            #region Convert
            // Members that have no row keep the value the constructor gives them.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();
            CopyValue copyvale = new CopyValue();
            // false is passed because the left column names the input type DevReqExtCloseScreen.
            copyvale.CopyTo(false, mapTable, input, output);
            return output;
			#endregion
        }
		public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(true,Res(source),Message(destination))
            string [,] mapTable = new string[,]{
                    { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
                    { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" }
            };
            #endregion
            #region Convert
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
            CopyValue copyvale = new CopyValue();
            // true goes with the output-first column order of this table.
            copyvale.CopyTo(true, mapTable, input, output);
            return output;
			#endregion
        }
		#endregion
    }
}
