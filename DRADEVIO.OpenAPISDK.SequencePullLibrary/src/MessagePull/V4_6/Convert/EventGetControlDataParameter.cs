/*
 * Turns a protocol 4.6 control-data request from the printer into a toolkit ReqGetControlData, and
 * turns the application's ResGetControlData back into a protocol message. Each direction builds a
 * two-column table of type-and-property paths, creates an empty target and hands table, source and
 * target to CopyValue.CopyTo, which fills the target. The two methods share no state, and each
 * call makes its own map, output and CopyValue.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
    /// <summary>
    /// Converts the control-data request and its response for protocol 4.6.
    /// </summary>
    internal class EventGetControlDataParameter
    {
        public EventGetControlDataParameter()
        {
        }

        public static IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(MessagePull4_6Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // ObtainCondition is also mapped by GetData. Both maps must be kept in step if that
            // field changes.
            string[,] copyMap = new string[,]
            {
                { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
                { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"},
                { "DevReqExtGetControlData.Session", "ReqGetControlData.Session"},
                { "DevReqExtGetControlData.User", "ReqGetControlData.User"},
                { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"},
                { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode" },
            };

            IF.ReqGetControlDataNS.ReqGetControlData output = new IF.ReqGetControlDataNS.ReqGetControlData();
            // Any return value of CopyTo is ignored. The result is read from the output instance
            // that CopyTo was given.
            new CopyValue().CopyTo(false, copyMap, input, output);
            return output;
        }

        public static MessagePull4_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(IF.ResGetControlDataNS.ResGetControlData input)
        {
            // Message-side path first. SelectionData is returned next to Result.
            string[,] copyMap = new string[,]
            {
                { "DevResExtGetControlData.Result", "ResGetControlData.Result"},
                { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"},
            };

            // A new message is built on every call, so no returned response is reused for a later
            // one.
            MessagePull4_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData output = new MessagePull4_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
            new CopyValue().CopyTo(true, copyMap, input, output);
            return output;
        }
    }
}
