/*
 * Turns a protocol 4.6 screen request from the printer into a toolkit ReqGetScreen, and turns the
 * application's ResGetScreen back into a protocol message. Both methods take the same steps: build
 * a path map, create an empty target, let CopyValue.CopyTo copy the named fields from input into
 * it, then return the target. The calls share no state, and either can be used on its own.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
    /// <summary>
    /// Converts the screen request and its response for protocol 4.6.
    /// </summary>
    internal class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }

        public static IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessagePull4_6Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // EventInfo carries what happened on the device panel that led to this screen request.
            string[,] copyMap = new string[,]
            {
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                { "DevReqExtGetScreen.User", "ReqGetScreen.User"},
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"},
            };

            IF.ReqGetScreenNS.ReqGetScreen output = new IF.ReqGetScreenNS.ReqGetScreen();
            new CopyValue().CopyTo(false, copyMap, input, output);
            return output;
        }

        public static MessagePull4_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(IF.ResGetScreenNS.ResGetScreen input)
        {
            // Message-side path first. Screen and PreCheck are returned next to Result.
            string[,] copyMap = new string[,]
            {
                { "DevResExtGetScreen.Result", "ResGetScreen.Result"},
                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
                { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck"},
            };

            MessagePull4_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new MessagePull4_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            // Passing true here matches this map's message-first column order. The request map
            // above is used only with false.
            new CopyValue().CopyTo(true, copyMap, input, output);
            // The returned object is the same instance that CopyTo filled.
            return output;
        }
    }
}
