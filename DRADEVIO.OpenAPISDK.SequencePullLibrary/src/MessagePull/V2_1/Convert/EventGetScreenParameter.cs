/*
 * Converts get-screen requests from message-pull 2.1 into ReqGetScreen, and converts the SDK's
 * ResGetScreen reply into DevResExtGetScreen. Each direction fills a new target object with
 * CopyValue.CopyTo, using a table of member-name pairs. The call passes false for the request and
 * true for the response.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        } // EventGetScreenParameter

        static public ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // EventInfo is the one member here beyond the registration, device, session, user and
            // language-code members.
            string[,] copyTable = 
            {
                { "DevReqExtGetScreen.ApplicationRegistration" , "ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation" , "ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session" , "ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User" , "ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo" , "ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode" , "ReqGetScreen.Langcode" },
            };

            ReqGetScreen output = new ReqGetScreen();

            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        } // ToReqSdkIF
        static public DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // Three members return to the message: Result, Screen and PreCheck, with the left
            // column naming the output type.
            string[,] copyTable = 
            {
                { "DevResExtGetScreen.Result" , "ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen" , "ResGetScreen.Screen" },
                { "DevResExtGetScreen.PreCheck" , "ResGetScreen.PreCheck" },
            };

            DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            // The flag stays in step with the table's orientation: it is true while the right
            // column names the input.
            new CopyValue().CopyTo(true, copyTable, input, output);

            return output;
        } // ToResMessage
    } // class
} // namespace
