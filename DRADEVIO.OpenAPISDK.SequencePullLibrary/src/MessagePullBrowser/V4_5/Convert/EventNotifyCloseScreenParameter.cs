/*
 * Turns a DevRptExtNotifyCloseScreen message into the library's RptNotifyCloseScreen, in one
 * direction only. It creates the output and lets CopyValue.CopyTo fill it from a path table with
 * the flag false.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {

        }

        /// <summary>
        /// RptNotifyCloseScreen
        /// </summary>

        public static SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // This table has four rows with the input path first, ending with CloseInfo. Unlike
            // the close-screen request table it has no Session or Screen row, and the size 4 must
            // equal the row count.
            string[,] strParam = new string[4, 2]
            {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" },
            };
            SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, strParam, input, output);
            return output;
        }
    }
}
