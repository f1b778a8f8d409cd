/*
 * Converts Confirm data in both directions for version 4.1: ToReqMessage builds an
 * AppReqExtConfirm from an SDK ReqConfirm, and ToResSdkIF builds an SDK ResConfirm from an
 * AppResExtConfirm. Both use a path table whose first column names the message type and whose
 * second names the SDK type. The flag passed to CopyTo differs, true for the request and false for
 * the response. KeyPair is a small value that holds two strings.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using AppReqExtConfirm = DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.AppReqExtConfirmNS;
using AppResExtConfirm = DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.AppResExtConfirmNS;

using SequenceConvert = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    /// <summary>
    /// A plain value type: default(KeyPair) has both keys null, while the constructor sets both at
    /// once.
    /// </summary>
    internal struct KeyPair
    {
        public string Key1;
        public string Key2;

        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    }

    /// <summary>
    /// Unlike the other converters it declares no private constructor, so it can be instantiated,
    /// though both members are static.
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// REQパラメータ変換(リクエストのインスタンスに変換)
        /// </summary>
        /// <param name="input">入力</param>
        public static AppReqExtConfirm.AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Three rows map the session, the application registration and the item from the SDK
            // request onto the message.
            string[,] conv = new string[,]
            {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
            };

            AppReqExtConfirm.AppReqExtConfirm output = new AppReqExtConfirm.AppReqExtConfirm();
            (new CopyValue()).CopyTo(true, conv, input, output);

            return output;
        }

        /// <summary>
        /// RESパラメータ変換（IFのインスタンスに変換）
        /// </summary>
        /// <param name="input">入力</param>
        public static ResConfirm ToResSdkIF(AppResExtConfirm.AppResExtConfirm input)
        {
            // Here the input is the message type in the first column and the output is the SDK
            // type in the second. The call below passes false where the request conversions pass
            // true.
            string[,] conv = new string[,]
            {
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"}
            };

            // A new ResConfirm is returned on each call, independent of any object the caller
            // already holds.
            ResConfirm output = new ResConfirm();
            (new CopyValue()).CopyTo(false, conv, input, output);

            return output;
        }
    }
}
