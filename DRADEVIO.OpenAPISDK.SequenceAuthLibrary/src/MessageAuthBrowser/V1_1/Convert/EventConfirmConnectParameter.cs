/*
 * Converts between the SDK interface models and the version 1.1 message models for the
 * confirm-connect exchange. ToReqSdkIF turns an incoming DevReqExtConfirmConnect message into a
 * ReqConfirmConnect, and ToResMessage turns a ResConfirmConnect into the DevResExtConfirmConnect
 * reply. Both create a fresh output object and pass a table of member name pairs to CopyTo on a
 * new CopyValue. The private constructor leaves the static methods as the only entry points.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    /// <summary>
    /// DevResExtConfirmConnectメッセージを操作するクラス   
    /// </summary>
    internal class EventConfirmConnectParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private EventConfirmConnectParameter() { }

        /// <summary>
        /// データモデル(IF)からデータモデル(Message) への変換
        /// </summary>
        /// <param name="input">変換元のデータモデル(IF)</param>
        /// <returns>変換先のデータモデル(Message)</returns>
        public static MessageAuthBrowser1_1Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect ToResMessage(OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmConnectNS.ResConfirmConnect input)
        {
            //データモデル(IF)から、データモデル(Message)への属性一致データ転送表
            var corresponding = new string[,] {
				{"DevResExtConfirmConnect.Result", "ResConfirmConnect.Result"} // Result
			};

            //Messageのインスタンスを生成し、以下、メンバ毎に値を転送する。
            var output = new MessageAuthBrowser1_1Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect();

            //値のコピー
            new CopyValue().CopyTo(true, corresponding, input, output);
            // Each table row pairs a message member in the first column with an IF member in the
            // second, each prefixed by its type name; only Result is listed here. The first
            // argument to CopyTo is true for this IF-to-message direction.
            return output;
        }

        /// <summary>
        /// データモデル(Message)からデータモデル(IF) への変換
        /// </summary>
        /// <param name="input">変換元のデータモデル(Message)</param>
        /// <returns>変換先のデータモデル(IF)</returns>
        public static OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS.ReqConfirmConnect ToReqSdkIF(MessageAuthBrowser1_1Library.IF.DevReqExtConfirmConnectNS.DevReqExtConfirmConnect input)
        {
            //データモデル(Message)から、データモデル(IF)への属性一致データ転送表
            var corresponding = new string[,] {
				{"DevReqExtConfirmConnect.ApplicationRegistration", "ReqConfirmConnect.ApplicationRegistration"}, // ApplicationRegistration
				{"DevReqExtConfirmConnect.DeviceInformation", "ReqConfirmConnect.DeviceInformation"} // DeviceInformation
			};

            //IF/SDKのインスタンスを生成し、以下、メンバ毎に値を転送する。
            var output = new OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS.ReqConfirmConnect();

            //値のコピー
            new CopyValue().CopyTo(false, corresponding, input, output);
            // Here the flag passed to CopyTo is false, as it is in the message-to-IF direction,
            // while the table keeps the same column order, message first and IF second.
            return output;
        }
    }
}
