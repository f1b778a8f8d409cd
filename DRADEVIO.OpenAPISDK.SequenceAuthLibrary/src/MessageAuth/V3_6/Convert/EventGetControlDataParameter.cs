/*
 * Converts the control-data request from the device message into the SDK request, and the SDK
 * response back into the device message, through CopyValue.CopyTo and a table of member path
 * pairs. The first column always holds the message-side path and the second the SDK-side path. The
 * flag passed to CopyTo is false for message to SDK and true for SDK to message. Each method
 * creates its own fresh output object, and the private constructor leaves only the static methods
 * usable.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// 制御データ取得要求/制御データ取得応答クラスです
    /// </summary>
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// コンストラクタです。使用しません。
        /// </summary>
        private EventGetControlDataParameter()
        {
            // 使用しないのでprivateです
        }

        /// <summary>
        /// XMLの設定値からSDKの設定値に変換します
        /// </summary>
        /// <param name="input">変換元</param>
        /// <returns>変換先</returns>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // XMLとSDK受け取り先のパラメータの名称が異なるので合わせる
            string[,] convertSetting = new string[,]{                   
                    {"DevReqExtGetControlData.ApplicationRegistration"     , "ReqGetControlData.ApplicationRegistration"}
                    ,{"DevReqExtGetControlData.DeviceInformation"          , "ReqGetControlData.DeviceInformation"}
                    ,{"DevReqExtGetControlData.ObtainCondition"             , "ReqGetControlData.ObtainCondition"}
                    ,{"DevReqExtGetControlData.Langcode"                    , "ReqGetControlData.Langcode"}};

            // コピー先取得
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS.ReqGetControlData output = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS.ReqGetControlData();

            // コピー
            new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert.CopyValue().CopyTo(false, convertSetting, input, output);

            // The request table maps ApplicationRegistration, DeviceInformation, ObtainCondition
            // and Langcode. A new ReqGetControlData is returned on each call, so callers may
            // change it freely.
            return output;
        }

        /// <summary>
        /// SDKの設定値からXMLの設定値に変換します
        /// </summary>
        /// <param name="input">変換元</param>
        /// <returns>変換先</returns>
        public static DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS.ResGetControlData input)
        {
            // SDKとXML送り先のパラメータの名称が異なるので合わせる
            string[,] convertSetting = new string[,]{                    
                    {"DevResExtGetControlData.Result"                      , "ResGetControlData.Result"},
                    {"DevResExtGetControlData.SelectionData"               , "ResGetControlData.SelectionData"}
                    };

            // コピー先取得
            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData output = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();

            // コピー
            new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert.CopyValue().CopyTo(true, convertSetting, input, output);

            // The response table maps only Result and SelectionData; a member the device message
            // has beyond these is not named in the table.
            return output;
        }
    }
}
