/*
 * Converts the SDK's device communication setting into the 3.6 browser message library's setting
 * type, in one direction only. ToMessage builds a three-row name table, an empty output object and
 * a CopyValue, calls CopyTo with true, and returns the output.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{

using ContainerCommunicationSetting = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;
using ContainerCommunicationSetting_3_6 = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;

    /// <summary>
    /// DeviceCommunicationSetting
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter       {
        /// <summary>
    /// InitDeviceCommunicationSettingパラメータデフォルトコンストラクタ
    /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
            // The constructor is public but does nothing, and ToMessage is static, so no instance
            // is needed to convert.
            return;
        }

        /// <summary>
    /// DeviceCommunicationSetting変換メソッド
    /// </summary>
    /// <param name="input">パラメーター</param>
    /// <returns>パラメータ</returns>
        public static ContainerCommunicationSetting_3_6 ToMessage(ContainerCommunicationSetting input)
        {
            // 共通ライブラリのIFとバージョン情報のIFで名称が異なるプロパティが存在する場合に使用
            var parameterTable = new string[,] 
            { 
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" }, 
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
                                                      };

            // SendSetting, ReceiveSetting and FunctionVersionSetting are listed with the same name
            // on both sides.
            var output = new ContainerCommunicationSetting_3_6();
            var copy = new CopyValue();
            copy.CopyTo(true, parameterTable, input, output);

            return output;
        }

    }
}
