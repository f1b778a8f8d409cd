/*
 * Maps the get-screen request and response between the MessagePullBrowser 4.0 types and the
 * SequencePull types. ToReqSdkIF produces a ReqGetScreen from a DevReqExtGetScreen. ToResMessage
 * produces a DevResExtGetScreen from a ResGetScreen. Both create the output, pass it with the
 * input and a name-pair table to CopyValue.CopyTo, and return it. The flag is false for the first
 * and true for the second.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    internal class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }

        public static IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {

            // Six pairs; EventInfo appears only in this request's table among the request
            // conversions in this folder.
            string[,] keyPairs = new string[6, 2]{ { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                                                   { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                                                   { "DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                                                   { "DevReqExtGetScreen.User", "ReqGetScreen.User"},
                                                   { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                                                   { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}};

            
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new IF.ReqGetScreenNS.ReqGetScreen();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, keyPairs, input, output);

            return output;

        }

        /// <summary>
        /// The response direction, with the SequencePull object as input and a true flag below.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {

            // Result and Screen are the only names handed over for this reply.
            string[,] keyPairs = new string[2, 2]{ { "DevResExtGetScreen.Result", "ResGetScreen.Result"},
                                                   { "DevResExtGetScreen.Screen", "ResGetScreen.Screen"}};

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(true, keyPairs, input, output);

            return output;

        }
    }
}
