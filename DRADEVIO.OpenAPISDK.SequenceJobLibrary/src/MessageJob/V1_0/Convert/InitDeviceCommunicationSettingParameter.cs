/*
 * Builds a message-side DeviceCommunicationSetting from the SDK interface
 * DeviceCommunicationSetting by handing a path table and both objects to CopyValue.CopyTo. The
 * private constructor leaves the static ToMessage as the only entry point.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FaultNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert
{
    /// <summary>
    /// Convertクラス　InitDeviceCommunicationSettingParameter
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private InitDeviceCommunicationSettingParameter()
        {
        }

        #region Convert
        /// <summary>
        /// Convert(DeviceCommunicationSetting=>DeviceCommunicationSetting)
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <returns>出力データ</returns>
        public static DeviceCommunicationSetting ToMessage(
            IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Each row pairs a path on one type with a path on the other. Here the names coincide,
            // so the three top-level members SendSetting, ReceiveSetting and
            // FunctionVersionSetting map one to one, and only these paths reach CopyTo.
            string[,] IFComData
                = new string[,]{
                     {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                     {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                     {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };

            // The output is a fresh object on every call, so callers never share the result of an
            // earlier conversion.
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            CopyValue objConv = new CopyValue();

            // direction=trueで ユーザーの入力データ｢input｣を 出力データ｢output｣ にＳＥＴする
            objConv.CopyTo(true, IFComData, input, output);

            return output;
        }
        #endregion
    }
}
