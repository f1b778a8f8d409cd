/*
 * Converts confirm calls in both directions with CopyValue and tables of paired field paths.
 * ToReqMessage fills a new AppReqExtConfirm from the SDK request with the flag true. ToResSdkIF
 * fills a new SDK ResConfirm from the device reply with the flag false. Each call builds a fresh
 * output object.
 */
using System;
using ReqConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS.ReqConfirm;
using ResConfirm = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS.ResConfirm;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtConfirmNS;
using AppResExtConfirm = DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtConfirmNS.AppResExtConfirm;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    internal class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Three mapped fields, each listed with the message path first and the SDK path
            // second.
            string[,] keyArray = new string[3, 2]
            {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session"},
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item"},
            };
            AppReqExtConfirm output = new AppReqExtConfirm();
            // Copy IF value to Request message.
            CopyValue converter = new CopyValue();
            converter.CopyTo(true, keyArray, input, output);
            return output;
        }

        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // The message path still comes first and the SDK path second; the false flag passed
            // below is what sets this response copy apart from the request copy above.
            string[,] keyArray = new string[2, 2]
            {
                { "AppResExtConfirm.Result", "ResConfirm.Result"},
                { "AppResExtConfirm.Item", "ResConfirm.Item"},
            };
            ResConfirm output = new ResConfirm();
            // Copy Response message value to IF.
            CopyValue converter = new CopyValue();
            converter.CopyTo(false, keyArray, input, output);
            return output;
        }
    }
}
