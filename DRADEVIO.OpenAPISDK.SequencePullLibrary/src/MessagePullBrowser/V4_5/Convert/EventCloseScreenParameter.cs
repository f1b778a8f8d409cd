/*
 * Maps the close-screen request and reply between the message types and the library types.
 * ToReqSdkIF copies six paths from DevReqExtCloseScreen into a fresh ReqCloseScreen with the flag
 * false. ToResMessage copies Result and DisplayError from ResCloseScreen into a fresh
 * DevResExtCloseScreen with the flag true.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class EventCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventCloseScreenParameter()
        {

        }

        /// <summary>
        /// ReqCloseScreen
        /// </summary>
        public static SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // Each row lists the input path first and the output path second, and both end in the
            // same property name. The declared size 6 must match the row count for the initializer
            // to compile.
            string[,] strParam = new string[6, 2]
            {
                { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
                { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
                { "DevReqExtCloseScreen.PrintSetting", "ReqCloseScreen.PrintSetting" },
                { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" },
            };
            SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output = new SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();
            new CopyValue().CopyTo(false, strParam, input, output);
            return output;
        }

        /// <summary>
        /// DevResExtCloseScreen
        /// </summary>
        public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            // In this reply table the DevResExt path comes first and the Res path second, the
            // reverse of the request table. This order goes with the true flag passed below.
            string[,] strParam = new string[2, 2]
            {
                { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
                { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" },
            };
            DevResExtCloseScreen output = new DevResExtCloseScreen();
            new CopyValue().CopyTo(true, strParam, input, output);
            return output;
        }
    }
}
