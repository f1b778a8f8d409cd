/*
 * Converts the connect exchange between the MessagePullBrowser 4.9 message types and the
 * SequencePullLibrary types. ToReqSdkIF maps DevReqExtConnect onto ReqConnect, and ToResMessage
 * maps ResConnect back onto DevResExtConnect. Both methods fill a freshly constructed output with
 * one table-driven CopyValue.CopyTo call.
 */
#region Using Directives

using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;
#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>
    /// Has only static members and holds no fields.
    /// </summary>
    class EventConnectParameter
    {
		#region Public Method
		public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(false,Devreq(source),OpenAPI(destination))
            string [,] mapTable = new string[,]{
                    { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                    { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                    { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };
            #endregion
            #region Convert
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
            CopyValue copyvale = new CopyValue();
            // false pairs with the left column naming the input type.
            copyvale.CopyTo(false, mapTable, input, output);
            return output;
			#endregion
        }
		public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS.ResConnect input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(true,Res(source),Message(destination))
            string [,] mapTable = new string[,]{
                    { "DevResExtConnect.Result", "ResConnect.Result" },
                    { "DevResExtConnect.Session", "ResConnect.Session" }
            };
            #endregion
            #region Convert
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtConnectNS.DevResExtConnect output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtConnectNS.DevResExtConnect();
            CopyValue copyvale = new CopyValue();
            // true goes with this output-first column order.
            copyvale.CopyTo(true, mapTable, input, output);
            return output;
			#endregion
        }
		#endregion
    }
}
