/*
 * Converts the print-limitation request and reply between the device-side message types and the
 * library's types, with no shared state. ToReqSdkIF maps the five listed fields of a
 * DevReqExtSetPrintLimitation, from ApplicationRegistration to PrintLimitation, onto a new
 * ReqSetPrintLimitation, and ToResMessage maps Result from a ResSetPrintLimitation onto a new
 * DevResExtSetPrintLimitation. Both pass a field table, message-side path first, to
 * CopyValue.CopyTo together with a freshly made target.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtSetPrintLimitationNS;



namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    /// <summary>
    /// 変換処理クラス
    /// </summary>
    internal class EventSetPrintLimitationParameter
    {

        /// <summary>
        /// メッセージから共通ライブラリに渡す形式に変換
        /// </summary>
        /// <param name="input">メッセージクラス</param>
        ///<returns>SDK用引数クラス</returns>
        public static ReqSetPrintLimitation
            ToReqSdkIF(DevReqExtSetPrintLimitation input)
        {
            //項目の対応表
            string[,] t = {
		            {"DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration"},
		            {"DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation"},
		            {"DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session"},
		            {"DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User"},
		            {"DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation"}
            };

            // A new target is made on each call, so the returned object itself is never reused
            // across calls.
            ReqSetPrintLimitation messageSet = new ReqSetPrintLimitation();
            // False is passed in the message-to-library direction and true in ToResMessage, and
            // the table columns keep the same order in both.
            new CopyValue().CopyTo(false, t, input, messageSet);
            return messageSet;
        }

        /// <summary>
        /// 共通ライブラリから戻すメッセージを作成
        /// </summary>
        /// <param name="input">SDK用引数クラス</param>
        ///<returns>Responseメッセージクラス</returns>
        public static DevResExtSetPrintLimitation
            ToResMessage(ResSetPrintLimitation input)
        {
            //項目の対応表
            string[,] t = {
		            {"DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result"}
            };


            DevResExtSetPrintLimitation messageSet = new DevResExtSetPrintLimitation();
            // Adding a field to the reply means adding a row to the table above, message path on
            // the left and library path on the right, matching the request table's layout.
            new CopyValue().CopyTo(true, t, input, messageSet);
            return messageSet;
        }

    }
}
