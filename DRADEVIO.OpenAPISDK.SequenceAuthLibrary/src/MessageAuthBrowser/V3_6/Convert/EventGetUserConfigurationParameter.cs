/*
 * Converts GetUserConfiguration messages between the version 3.6 browser device types and the SDK
 * types, one static method for each direction. ToReqSdkIF copies four request members into a new
 * ReqGetUserConfiguration with the flag false. ToResMessage copies three response members into a
 * new DevResExtGetUserConfiguration with the flag true. Each call builds its own name table and
 * new target, so the methods share nothing and can be called in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetUserConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// EventGetUserConfigurationのパラメータを変換するクラス。
    /// </summary>
    internal class EventGetUserConfigurationParameter
    {
        private EventGetUserConfigurationParameter()
        {
        }

        /// <summary>
        /// 電文 IF から、Send Q用I/F への変換
        /// </summary>
        /// <param name="input">電文 I/F</param>
        /// <returns>Send Q用 I/F</returns>
        public static ReqGetUserConfiguration ToReqSdkIF(DevReqExtGetUserConfiguration input)
        {
            string[,] tmpTable;
            ReqGetUserConfiguration sdkIf = null;

            // Four rows: ApplicationRegistration, DeviceInformation, User and Track. The source
            // DevReqExtGetUserConfiguration is on the left, and the member names are the same on
            // both sides.
            string[,] tmpReqTable = { { "DevReqExtGetUserConfiguration.ApplicationRegistration", "ReqGetUserConfiguration.ApplicationRegistration" }, //アプリケーション登録状態
                                      { "DevReqExtGetUserConfiguration.DeviceInformation", "ReqGetUserConfiguration.DeviceInformation" }, //デバイス情報
                                      { "DevReqExtGetUserConfiguration.User", "ReqGetUserConfiguration.User" }, //ユーザー情報
                                      { "DevReqExtGetUserConfiguration.Track", "ReqGetUserConfiguration.Track" } //識別子
                                    };

            tmpTable = tmpReqTable;

            //コピー処理の実行
            sdkIf = new ReqGetUserConfiguration();
            new CopyValue().CopyTo(false, tmpTable, input, sdkIf);


            return sdkIf;
        }

        /// <summary>
        /// Send Q用I/F から、電文 IF への変換
        /// </summary>
        /// <param name="input">Send Q用 I/F</param>
        /// <returns>電文 I/F</returns>
        public static DevResExtGetUserConfiguration ToResMessage(ResGetUserConfiguration input)
        {
            string[,] tmpTable;
            DevResExtGetUserConfiguration api = null;

            // Three rows: Result, DefaultApplicationInfo and MyPanelInfo. The target
            // DevResExtGetUserConfiguration is on the left, matching the true flag.
            string[,] tmpReqTable = { { "DevResExtGetUserConfiguration.Result", "ResGetUserConfiguration.Result" }, //結果
                                      { "DevResExtGetUserConfiguration.DefaultApplicationInfo", "ResGetUserConfiguration.DefaultApplicationInfo" }, //デフォルトアプリ情報
                                      { "DevResExtGetUserConfiguration.MyPanelInfo", "ResGetUserConfiguration.MyPanelInfo" } //マイパネル情報
                                    };

            tmpTable = tmpReqTable;

            //コピー処理の実行
            api = new DevResExtGetUserConfiguration();
            new CopyValue().CopyTo(true, tmpTable, input, api);

            return api;
        }
    }
}
