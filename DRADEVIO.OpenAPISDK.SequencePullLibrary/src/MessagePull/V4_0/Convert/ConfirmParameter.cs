/*
 * Converts confirm exchanges in both directions. ToReqMessage maps an SDK request onto the device
 * request message, and ToResSdkIF maps the device response back to the SDK response. Both build a
 * new output object and pass a path map to CopyValue.CopyTo, with the destination first and the
 * source second. The request direction passes true and the response direction passes false.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.StatusInfoNS;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    class ConfirmParameter
    {
        // コンストラクタ
        public ConfirmParameter() { }
        /// <summary>
        /// SdkIFクラスからPdlクラスへ変換する
        /// </summary>
        /// <param name="input">変換元項目</param>
        /// <returns>変換先項目</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // Session, registration and item are the three request members listed for copying.
            string[,] copyMap = { { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                                    { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                                    { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }};

            AppReqExtConfirm output = new AppReqExtConfirm();
            new CopyValue().CopyTo(true, copyMap, input, output);
            return output;
        }

        /// <summary>
        /// PDLクラスからSdkIFクラスへ変換する
        /// </summary>
        /// <param name="input">変換元項目</param>
        /// <returns>変換先項目</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // Result and Item are the two members mapped back to the caller.
            string[,] copyMap = { { "AppResExtConfirm.Result", "ResConfirm.Result" },
                                  { "AppResExtConfirm.Item", "ResConfirm.Item" } };

            ResConfirm output = new ResConfirm();
            new CopyValue().CopyTo(false, copyMap, input, output);
            return output;
        }
    }

    /// <summary>
    /// Holds two strings side by side as public fields, both set by the constructor.
    /// </summary>
    struct KeyPair
    {
        public string Key1;
        public string Key2;
        public KeyPair(string key1, string key2)
        { Key1 = key1; Key2 = key2; }
    }
}
