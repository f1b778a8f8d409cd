/*
 * Converts the screen-data notification request from its device message form into the SDK request,
 * and the SDK response back into the device message, by giving CopyValue.CopyTo a table that pairs
 * each message-side member path with its SDK-side path. The same column order is used in both
 * directions. The flag passed to CopyTo is false when the input is the message and true when the
 * input is the SDK object. Every call builds a new output object, and the private constructor
 * keeps the class from being created.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// 画面データ送信通知要求/画面データ送信通知応答クラスです
    /// </summary>
    internal class EventNotifyScreenDataParameter
    {

        /// <summary>
        /// コンストラクタです。使用しません。
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
            // 使用しないのでprivateです
        }

        /// <summary>
        /// XMLの設定値からSDKの設定値に変換します
        /// </summary>
        /// <param name="input">変換元</param>
        /// <returns>変換先</returns>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData input)
        {
            // XMLとSDK受け取り先のパラメータの名称が異なるので合わせる
            string[,] convertSetting = new string[,]{                   
                    {"DevReqExtNotifyScreenData.ApplicationRegistration"     , "ReqNotifyScreenData.ApplicationRegistration"}
                    ,{"DevReqExtNotifyScreenData.DeviceInformation"          , "ReqNotifyScreenData.DeviceInformation"}
                    ,{"DevReqExtNotifyScreenData.Screen"                     , "ReqNotifyScreenData.Screen"}
                    ,{"DevReqExtNotifyScreenData.ControlValueList"           , "ReqNotifyScreenData.ControlValueList"}
                    ,{"DevReqExtNotifyScreenData.Langcode"                   , "ReqNotifyScreenData.Langcode"}};

            // コピー先取得
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData output = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();

            // コピー
            new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert.CopyValue().CopyTo(false, convertSetting, input, output);

            // Five members are mapped for the request: ApplicationRegistration, DeviceInformation,
            // Screen, ControlValueList and Langcode.
            return output;
        }

        /// <summary>
        /// SDKの設定値からXMLの設定値に変換します
        /// </summary>
        /// <param name="input">変換元</param>
        /// <returns>変換先</returns>
        public static DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData input)
        {
            // SDKとXML送り先のパラメータの名称が異なるので合わせる
            string[,] convertSetting = new string[,]{                    
                    {"DevResExtNotifyScreenData.Result"                  , "ResNotifyScreenData.Result"}};

            // コピー先取得
            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData output = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();

            // コピー
            new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert.CopyValue().CopyTo(true, convertSetting, input, output);

            // The response table has a single row, so Result is the only member named for the copy
            // into DevResExtNotifyScreenData.
            return output;
        }
    }
}
