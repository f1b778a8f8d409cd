/*
 * Converts the get-screen exchange through CopyValue.CopyTo. ToReqSdkIF copies the registration,
 * device, session, user, EventInfo and language paths from a DevReqExtGetScreen into a new
 * ReqGetScreen. ToResMessage copies Result and Screen from a ResGetScreen into a new
 * DevResExtGetScreen. Neither method keeps state, and each returns the object it created.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class EventGetScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetScreenParameter()
        {

        }

        /// <summary>
        /// ReqGetScreen
        /// </summary>
        public static SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(
            DevReqExtGetScreen input)
        {
            // This table has six rows with the input path first. The declared size 6 must equal
            // the number of rows for the code to compile.
            string[,] strParam = new string[6, 2]
            {
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" },
            };
            SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            new CopyValue().CopyTo(false, strParam, input, output);
            return output;
        }

        /// <summary>
        /// DevResExtGetScreen
        /// </summary>
        public static DevResExtGetScreen ToResMessage(
            ResGetScreen input)
        {
            // Result and Screen are the only reply paths mapped. The DevResExt path is on the
            // left, and the call below passes the flag true.
            string[,] strParam = new string[2, 2]
            {
                { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" },
            };
            DevResExtGetScreen output = new DevResExtGetScreen();
            new CopyValue().CopyTo(true, strParam, input, output);
            return output;
        }
    }
}
