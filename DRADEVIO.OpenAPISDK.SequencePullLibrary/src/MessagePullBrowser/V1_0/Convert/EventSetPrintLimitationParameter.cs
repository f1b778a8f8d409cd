/*
 * Converts the set-print-limitation event between message and SDK forms. ToReqSdkIF maps a
 * DevReqExtSetPrintLimitation onto a new ReqSetPrintLimitation, and ToResMessage maps the SDK's
 * ResSetPrintLimitation onto a new DevResExtSetPrintLimitation. Each builds a table whose rows
 * pair a message-side path with the same-named SDK-side path, message side first, and lets
 * CopyValue.CopyTo fill the new object from the input. The flag is false for message input and
 * true for SDK input. Nothing is kept between calls.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert
{
    /// <summary>
    /// 帳票出力SDKシーケンスの[印刷制限情報セット]イベントの電文パラメータ変換処理
    /// </summary>
    class EventSetPrintLimitationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventSetPrintLimitationParameter()
        {
        }
        /// <summary>
        /// 電文用引数から帳票出力SDK用引数への変換
        /// </summary>
        /// <param name="input">電文用引数</param>
        /// <returns>帳票出力SDK用引数</returns>
        public static ReqSetPrintLimitation ToReqSdkIF(MessagePullBrowser1_0Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevReqExtSetPrintLimitation.ApplicationRegistration","ReqSetPrintLimitation.ApplicationRegistration"},
                    {"DevReqExtSetPrintLimitation.DeviceInformation","ReqSetPrintLimitation.DeviceInformation"},
                    {"DevReqExtSetPrintLimitation.Session","ReqSetPrintLimitation.Session"},
                    {"DevReqExtSetPrintLimitation.User","ReqSetPrintLimitation.User"},
                    {"DevReqExtSetPrintLimitation.PrintLimitation","ReqSetPrintLimitation.PrintLimitation"}
                };

            //帳票出力用アプリ登録
            ReqSetPrintLimitation result = new ReqSetPrintLimitation();

            // Five rows, with PrintLimitation as the only member beyond the registration, device,
            // session and user set.
            new CopyValue().CopyTo(false, copyParameters, input, result);
            return result;
        }


        /// <summary>
        /// 帳票出力SDK用引数から電文用引数への変換
        /// </summary>
        /// <param name="input">帳票出力SDK用引数</param>
        /// <returns>電文用引数</returns>
        public static MessagePullBrowser1_0Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation ToResMessage(ResSetPrintLimitation input)
        {
            //コピーパラメータ
            string[,] copyParameters = new string[,]
                {
                    {"DevResExtSetPrintLimitation.Result","ResSetPrintLimitation.Result"}
                };

            //帳票出力用アプリ登録
            MessagePullBrowser1_0Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation result = new MessagePullBrowser1_0Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();


            // Result is the only member mapped into the response message, passed with true since
            // the SDK object is the input here.
            new CopyValue().CopyTo(true, copyParameters, input, result);
            return result;
        }
    }
}
