/*
 * Converts the SDK's DeviceCommunicationSetting into the version 2.1 message library type of the
 * same name. It copies SendSetting, ReceiveSetting and FunctionVersionSetting through
 * CopyValue.CopyTo with the flag true. The public constructor creates an object with no members,
 * so callers use the static ToMessage.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// InitDeviceCommunicationSettingのパラメータを変換するクラス。
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }
        /// <summary>
        /// SDK IFから電文 IFの変換
        /// </summary>
        /// <param name="input">SDK I/F</param>
        /// <returns>電文 I/F</returns>
        public static DeviceCommunicationSetting ToMessage(SequenceAuthLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] tmpTable;
            DeviceCommunicationSetting message = null;

            //更新対象のパラメータ名を指定
            string[,] tmpReqTable = { { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" }, //送信設定
                                      { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" }, //受信設定
                                      { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }  //機能バージョン設定
                                    };

            tmpTable = tmpReqTable;

            //パラメータ変換を実行
            message = new DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, tmpTable, input, message);

            return message;

        }
    }
}
