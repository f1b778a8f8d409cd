/*
 * Converts the get-data exchange between the MessagePullBrowser 4.9 message types and the
 * SequencePullLibrary types. ToReqSdkIF maps DevReqExtGetData onto ReqGetData, and ToResMessage
 * maps ResGetData onto DevResExtGetData. Each method creates its output, then lets one
 * CopyValue.CopyTo call fill it from a table of dotted name pairs.
 */
#region Using Directives

using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>
    /// Keeps no state; both methods are static.
    /// </summary>
    class EventGetDataParameter
    {
		#region Public Method
		public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(false,Devreq(source),OpenAPI(destination))
            string [,] mapTable = new string[,]{
                    { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                    { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                    { "DevReqExtGetData.Session", "ReqGetData.Session" },
                    { "DevReqExtGetData.User", "ReqGetData.User" },
                    { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                    { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList" },
                    { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" },
                    { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
            };
            #endregion
            #region Convert
            // Members not listed above keep the value the constructor gives them.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData();
            CopyValue copyvale = new CopyValue();
            // false goes with this table's input-first column order.
            copyvale.CopyTo(false, mapTable, input, output);
            return output;
			#endregion
        }
		public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.ResGetData input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(true,Res(source),Message(destination))
            string [,] mapTable = new string[,]{
                    { "DevResExtGetData.Result", "ResGetData.Result" },
                    { "DevResExtGetData.Type", "ResGetData.Type" },
                    { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }
            };
            #endregion
            #region Convert
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetDataNS.DevResExtGetData output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtGetDataNS.DevResExtGetData();
            CopyValue copyvale = new CopyValue();
            // true goes with the output-first layout above.
            copyvale.CopyTo(true, mapTable, input, output);
            return output;
			#endregion
        }
		#endregion
    }
}
