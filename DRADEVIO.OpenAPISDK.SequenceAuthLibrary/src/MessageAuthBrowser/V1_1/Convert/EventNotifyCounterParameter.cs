/*
 * Converts the counter-notification exchange between the SDK interface models and the version 1.1
 * message models. ToReqSdkIF maps a DevReqExtNotifyCounter from the device into a ReqNotifyCounter
 * with twelve listed members, and ToResMessage maps the SDK's ResNotifyCounter into a
 * DevResExtNotifyCounter with three. In both, a new output object is filled by CopyValue.CopyTo
 * from a table of message-member and IF-member name pairs. The flag argument is true toward the
 * message and false toward the IF.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    /// <summary>
    /// DevResExtNotifyCounterメッセージを操作するクラス
    /// </summary>
    internal class EventNotifyCounterParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private EventNotifyCounterParameter() { }

        /// <summary>
        /// データモデル(IF)からデータモデル(Message)への変換
        /// </summary>
        /// <param name="input">変換元のデータモデル(IF)</param>
        /// <returns>変換先のデータモデル(Message)</returns>
        public static MessageAuthBrowser1_1Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter ToResMessage(OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS.ResNotifyCounter input)
        {
            //データモデル(IF)から、データモデル(Message)への属性一致データ転送表
            var corresponding = new string[,] {
				{"DevResExtNotifyCounter.Result", "ResNotifyCounter.Result"}, // Result
				{"DevResExtNotifyCounter.User", "ResNotifyCounter.User"}, // ユーザー情報
				{"DevResExtNotifyCounter.NotifyJobInfo", "ResNotifyCounter.NotifyJobInfo"} // システム からのジョブログ通知内容
			};

            //Messageのインスタンスを生成し、以下、メンバ毎に値を転送する。
            var output = new MessageAuthBrowser1_1Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter();

            //値のコピー
            new CopyValue().CopyTo(true, corresponding, input, output);
            // The reply carries Result, User and NotifyJobInfo, and the names on both sides of
            // each pair are the same apart from the type prefix.
            return output;
        }

        /// <summary>
        /// メッセージからIFへのメッセージの型変換補助関数。
        /// </summary>
        /// <param name="input">変換元のデータモデル(Message)</param>
        /// <returns>変換先のデータモデル(IF)</returns>
        public static OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtNotifyCounterNS.DevReqExtNotifyCounter input)
        {
            //データモデル(Message)から、データモデル(IF)への属性一致データ転送表
            var corresponding = new string[,] {
				{"DevReqExtNotifyCounter.ApplicationRegistration", "ReqNotifyCounter.ApplicationRegistration"}, // ApplicationRegistration アプリ登録情報
				{"DevReqExtNotifyCounter.DeviceInformation", "ReqNotifyCounter.DeviceInformation"}, // DeviceInformation デバイス情報
				{"DevReqExtNotifyCounter.User", "ReqNotifyCounter.User"}, // User ユーザー情報
				{"DevReqExtNotifyCounter.NotifyCounterID", "ReqNotifyCounter.NotifyCounterID"}, // ユーザカウンターID
				{"DevReqExtNotifyCounter.NotifyJobInfo", "ReqNotifyCounter.NotifyJobInfo"}, // システムからのジョブログ通知内容
				{"DevReqExtNotifyCounter.UnitSize", "ReqNotifyCounter.UnitSize"}, // ジョブ単位
				{"DevReqExtNotifyCounter.Track", "ReqNotifyCounter.Track"}, // 認証に対する情報
				{"DevReqExtNotifyCounter.AnyParameterList", "ReqNotifyCounter.AnyParameterList"}, // ジョブ情報に関するパラメータリスト
				{"DevReqExtNotifyCounter.UserName", "ReqNotifyCounter.UserName"}, // ユーザ名
				{"DevReqExtNotifyCounter.FileName", "ReqNotifyCounter.FileName"}, // ファイル名
				{"DevReqExtNotifyCounter.Counter", "ReqNotifyCounter.Counter"}, // カウンタ情報
				{"DevReqExtNotifyCounter.Account", "ReqNotifyCounter.Account"} // アカウント情報
			};

            //IF/SDKのインスタンスを生成し、以下、メンバ毎に値を転送する。
            var output = new OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS.ReqNotifyCounter();

            //値のコピー
            new CopyValue().CopyTo(false, corresponding, input, output);
            // The twelve pairs cover registration, device, user, counter ID, job information, unit
            // size, track, parameter list, user name, file name, counter and account. Every row
            // keeps the message name first, even though data flows from the message to the IF.
            return output;
        }
    }
}
