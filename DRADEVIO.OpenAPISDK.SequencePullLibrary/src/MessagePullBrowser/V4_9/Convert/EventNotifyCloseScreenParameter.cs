/*
 * Converts a close-screen notification from the MessagePullBrowser 4.9 type
 * DevRptExtNotifyCloseScreen into the SequencePullLibrary RptNotifyCloseScreen. The conversion
 * runs in this one direction only, through a single table-driven CopyValue.CopyTo call.
 */
#region Using Directives

using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;
#endregion

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>
    /// Has a single static method and no fields.
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
		#region Public Method
		public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            #region [Map Table Definition]
            //CopyValue.CopyTo(false,Devreq(source),OpenAPI(destination))
            string [,] mapTable = new string[,]{
                    { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                    { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                    { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                    { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
            };
            #endregion
            #region Convert
            // Any member not named in the table keeps its constructor value.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            CopyValue copyvale = new CopyValue();
            copyvale.CopyTo(false, mapTable, input, output);
            return output;
			#endregion
        }
		#endregion
    }
}
