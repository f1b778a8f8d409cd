/*
 * Converts a version 4.6 device get-data request into the SDK's ReqGetData, and converts the
 * ResGetData answer back into a device response message. Each static method builds a two-column
 * table of property paths and gives it, with the input and a new output instance, to
 * CopyValue.CopyTo. The response table is the larger one, carrying screen, control, bitmap and
 * file content back to the device.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
    internal class EventGetDataParameter
    {
        public EventGetDataParameter()
        {
        }

        public static IF.ReqGetDataNS.ReqGetData ToReqSdkIF(MessagePull4_6Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Eight rows. Besides the context fields, it maps Screen, ControlValueList,
            // ObtainCondition and Langcode under their same names.
            string[,] copyMap = new string[,]
            {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                { "DevReqExtGetData.Session", "ReqGetData.Session"},
                { "DevReqExtGetData.User", "ReqGetData.User"},
                { "DevReqExtGetData.Screen", "ReqGetData.Screen"},
                { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"},
                { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode"},
            };

            IF.ReqGetDataNS.ReqGetData output = new IF.ReqGetDataNS.ReqGetData();
            new CopyValue().CopyTo(false, copyMap, input, output);
            return output;
        }

        public static MessagePull4_6Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(IF.ResGetDataNS.ResGetData input)
        {
            // Thirteen rows, with the output type DevResExtGetData in the left column.
            // theSignedForm is lower-case on both sides, and the string paths are not checked by
            // the compiler.
            string[,] copyMap = new string[,]
            {
                { "DevResExtGetData.Result", "ResGetData.Result"},
                { "DevResExtGetData.Type", "ResGetData.Type"},
                { "DevResExtGetData.DirectoryList", "ResGetData.DirectoryList"},
                { "DevResExtGetData.PrintObjectData", "ResGetData.PrintObjectData"},
                { "DevResExtGetData.Message", "ResGetData.Message"},
                { "DevResExtGetData.PollingEnd", "ResGetData.PollingEnd"},
                { "DevResExtGetData.ControlList", "ResGetData.ControlList"},
                { "DevResExtGetData.BitmapInfo", "ResGetData.BitmapInfo"},
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"},
                { "DevResExtGetData.DisplayControl", "ResGetData.DisplayControl"},
                { "DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen"},
                { "DevResExtGetData.FileName", "ResGetData.FileName"},
                { "DevResExtGetData.theSignedForm", "ResGetData.theSignedForm"},
            };

            MessagePull4_6Library.IF.DevResExtGetDataNS.DevResExtGetData output = new MessagePull4_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
            // Passes true, as the response direction does throughout these classes.
            new CopyValue().CopyTo(true, copyMap, input, output);
            return output;
        }
    }
}
