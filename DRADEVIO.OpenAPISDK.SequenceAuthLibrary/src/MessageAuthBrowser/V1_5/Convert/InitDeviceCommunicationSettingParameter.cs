/*
 * Turns the SDK's device communication setting into the HTTP browser 1.5 library's setting of the
 * same name by copying its send, receive and function-version settings through CopyValue.CopyTo
 * into a new object.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    /// <summary>
    /// InitDeviceCommunicationSettingParameterコンバートクラス（HTTP Browser Version1.5.0対応）
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// DeviceCommunicationSetting(IF)-> DeviceCommunicationSetting(MessageAuthBrowser1_5)へのコンバート
        /// </summary>
        /// <param name="input">DeviceCommunicationSetting」(IF) の値</param>
        /// <returns>DeviceCommunicationSetting(MessageAuthBrowser1_5)の値</returns>
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Both columns carry identical paths because the source and target types are both
            // named DeviceCommunicationSetting and differ only in namespace.
            string[,] parameterTable = new string[3, 2]{ //最上位のクラスで他に使用されていないので、message側＝＞IFのコピーも可能とする
                {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"}
           };
            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output
                = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            CopyValue method = new CopyValue();
            // True is passed here, as in the other conversions that fill a device-library type
            // from an SDK interface type; ToMessage is static, so callers never need the public
            // constructor.
            method.CopyTo(true, parameterTable, input, output);
            return output;
        }
    }
}
