/*
 * Converts the user-configuration exchange between the SDK interface models and the version 1.1
 * message models. ToReqSdkIF maps the device's request message into a ReqGetUserConfiguration, and
 * ToResMessage maps the SDK response back into the reply message. Each method lists the members to
 * transfer as name pairs, passes the table and both objects to CopyValue.CopyTo, and returns the
 * new output.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    /// <summary>
    /// EventGetUserConfigurationメッセージを操作するクラス
    /// </summary>
    internal class EventGetUserConfigurationParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private EventGetUserConfigurationParameter() { }

        /// <summary>
        /// データモデル(IF)からデータモデル(Message) への変換
        /// </summary>
        /// <param name="input">変換元のデータモデル(IF)</param>
        /// <returns>変換先のデータモデル(Message)</returns>
        public static MessageAuthBrowser1_1Library.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration ToResMessage(OpenAPISDK.SequenceAuthLibrary.IF.ResGetUserConfigurationNS.ResGetUserConfiguration input)
        {
            //データモデル(IF)から、データモデル(Message)への属性一致データ転送表
            var corresponding = new string[,] {
				{"DevResExtGetUserConfiguration.Result", "ResGetUserConfiguration.Result"}, // Result
				{"DevResExtGetUserConfiguration.DefaultApplicationInfo", "ResGetUserConfiguration.DefaultApplicationInfo"}, // DefaultApplicationInfo
				{"DevResExtGetUserConfiguration.MyPanelInfo", "ResGetUserConfiguration.MyPanelInfo"} // MyPanelInfo
			};

            //Messageのインスタンスを生成し、以下、メンバ毎に値を転送する。
            var output = new MessageAuthBrowser1_1Library.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration();

            //値のコピー
            new CopyValue().CopyTo(true, corresponding, input, output);
            // Three pairs are passed here, Result, DefaultApplicationInfo and MyPanelInfo, and the
            // true flag matches the IF-to-message direction.
            return output;
        }

        /// <summary>
        /// データモデル(Message)からデータモデル(IF) への変換
        /// </summary>
        /// <param name="input">変換元のデータモデル(Message)</param>
        /// <returns>変換先のデータモデル(IF)</returns>
        public static OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS.ReqGetUserConfiguration ToReqSdkIF(MessageAuthBrowser1_1Library.IF.DevReqExtGetUserConfigurationNS.DevReqExtGetUserConfiguration input)
        {
            //データモデル(Message)から、データモデル(IF)への属性一致データ転送表
            var corresponding = new string[,] {
				{"DevReqExtGetUserConfiguration.ApplicationRegistration", "ReqGetUserConfiguration.ApplicationRegistration"}, // ApplicationRegistration
				{"DevReqExtGetUserConfiguration.DeviceInformation", "ReqGetUserConfiguration.DeviceInformation"}, // DeviceInformation
				{"DevReqExtGetUserConfiguration.User", "ReqGetUserConfiguration.User"}, // User
				{"DevReqExtGetUserConfiguration.Track", "ReqGetUserConfiguration.Track"} // 表示トラック
			};

            //IF/SDKのインスタンスを生成し、以下、メンバ毎に値を転送する。
            var output = new OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS.ReqGetUserConfiguration();

            //値のコピー
            new CopyValue().CopyTo(false, corresponding, input, output);
            // The request direction carries four members, adding User and Track to the
            // registration and device data. A new member in either model is named to CopyTo only
            // if a row is added here.
            return output;
        }
    }
}
