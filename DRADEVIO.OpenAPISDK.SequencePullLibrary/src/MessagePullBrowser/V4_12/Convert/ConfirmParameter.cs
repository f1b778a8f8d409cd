/*
 * Converts confirm calls in both directions for version 4.12. ToReqMessage copies session,
 * registration and item paths from the SDK request into a new library request, and ToResSdkIF
 * copies result and item paths from the library response into a new SDK response. Both build a
 * two-column path list and hand it to CopyValue.CopyTo; they differ only in the flag and in which
 * object is the source. KeyPair just holds two strings together.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Convert
{
    class ConfirmParameter
    {
        /// <summary>
        /// Unlike the other converters, this constructor is public, even though both methods are
        /// static.
        /// </summary>
        public ConfirmParameter() { }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(
            IF.ReqConfirmNS.ReqConfirm input)
        {
            // Read definition from conversion list
            string[,] conversionList = {
                {"AppReqExtConfirm.Session","ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item","ReqConfirmNS.Item"},
            };

            // Convert
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output =
                new DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, conversionList, input, output);

            return output;
        }

        public static IF.ResConfirmNS.ResConfirm ToResSdkIF(
            DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // The library type stays in the first column even though it is now the source of the
            // copy.
            string[,] conversionList = {
                {"AppResExtConfirm.Result","ResConfirm.Result"},
                {"AppResExtConfirm.Item","ResConfirm.Item"}
            };

            // Convert
            IF.ResConfirmNS.ResConfirm output = new IF.ResConfirmNS.ResConfirm();
            // False marks the response direction, copying from the library object into the SDK
            // object.
            new CopyValue().CopyTo(false, conversionList, input, output);

            return output;
        }
    }

    struct KeyPair
    {
        public string Key1;
        public string Key2;
        public KeyPair(string key1, string key2)
        {
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }
}
