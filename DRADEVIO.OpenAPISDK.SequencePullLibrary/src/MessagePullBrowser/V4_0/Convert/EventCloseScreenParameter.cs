/*
 * Maps the close-screen exchange between the MessagePullBrowser 4.0 types and the SequencePull
 * types. ToReqSdkIF copies a device DevReqExtCloseScreen into a new ReqCloseScreen. ToResMessage
 * copies a ReqCloseScreen reply, held as ResCloseScreen, into a new DevResExtCloseScreen. Both
 * delegate to CopyValue.CopyTo with a name-pair table whose first column is the DevReqExt or
 * DevResExt type. The flag is false going toward SequencePull and true going back.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    internal class EventCloseScreenParameter
    {
        public EventCloseScreenParameter()
        {
        }

        public static IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {

            // Six rows, declared as 6; the row order here differs from other request tables but
            // still pairs each property with its same-named counterpart.
            string[,] keyPairs = new string[6, 2]{ { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
                                                       { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
                                                       { "DevReqExtCloseScreen.User", "ReqCloseScreen.User"},
                                                       { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
                                                       { "DevReqExtCloseScreen.PrintSetting", "ReqCloseScreen.PrintSetting"},
                                                       { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"}};

            
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output = new IF.ReqCloseScreenNS.ReqCloseScreen();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, keyPairs, input, output);

            return output;

        }

        /// <summary>
        /// The input is the SequencePull side here, yet the table below still puts the device-side
        /// name first, hence the true flag.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // Only Result and DisplayError are named, so those are the only properties handed to
            // CopyTo for this response.
            string[,] keyPairs = new string[2, 2]{ { "DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
                                                   { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"}};

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(true, keyPairs, input, output);

            return output;
        }
    }
}
