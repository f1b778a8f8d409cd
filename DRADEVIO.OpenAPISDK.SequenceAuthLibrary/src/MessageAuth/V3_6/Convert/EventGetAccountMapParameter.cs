/*
 * Converts the account-map request from its device message form into the SDK request object, and
 * converts the SDK response back into the device message response, by passing a table of matching
 * member paths to CopyValue.CopyTo. In each table row the first column is the message-side path
 * and the second is the SDK-side path of the same member. The column order is the same in both
 * directions; only the flag passed to CopyTo changes, false when copying message to SDK and true
 * when copying SDK to message. The class has only static methods, and its private constructor
 * keeps it from being created.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// アカウントマップ取得要求/アカウントマップ取得応答クラスです
    /// </summary>
    internal class EventGetAccountMapParameter
    {
        /// <summary>
        /// コンストラクタです。使用しません。
        /// </summary>
        private EventGetAccountMapParameter()
        {
            // 使用しないのでprivateです
        }

        /// <summary>
        /// XMLの設定値からSDKの設定値に変換します
        /// </summary>
        /// <param name="input">変換元</param>
        /// <returns>変換先</returns>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtGetAccountMapNS.DevReqExtGetAccountMap input)
        {
            // XMLとSDK受け取り先のパラメータの名称が異なるので合わせる
            string[,] convertSetting = new string[,]{                   
                    {"DevReqExtGetAccountMap.ApplicationRegistration"     , "ReqGetAccountMap.ApplicationRegistration"}
                    ,{"DevReqExtGetAccountMap.DeviceInformation"          , "ReqGetAccountMap.DeviceInformation"}
                    ,{"DevReqExtGetAccountMap.User"             , "ReqGetAccountMap.User"}
                    ,{"DevReqExtGetAccountMap.AccountMapType"                    , "ReqGetAccountMap.AccountMapType"}
                    ,{"DevReqExtGetAccountMap.FaxMapRequest"                    , "ReqGetAccountMap.FaxMapRequest"}
                    };

            // コピー先取得
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap output = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS.ReqGetAccountMap();

            // コピー
            new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert.CopyValue().CopyTo(false, convertSetting, input, output);

            // A new ReqGetAccountMap is built on every call, so two conversions never share an
            // output object; a member with no row in the table is not named to CopyTo.
            return output;
        }

        /// <summary>
        /// SDKの設定値からXMLの設定値に変換します
        /// </summary>
        /// <param name="input">変換元</param>
        /// <returns>変換先</returns>
        public static DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetAccountMapNS.ResGetAccountMap input)
        {
            // SDKとXML送り先のパラメータの名称が異なるので合わせる
            string[,] convertSetting = new string[,]{                    
                    {"DevResExtGetAccountMap.Result"                      , "ResGetAccountMap.Result"},
                    {"DevResExtGetAccountMap.AccountMapType"               , "ResGetAccountMap.AccountMapType"},
                    {"DevResExtGetAccountMap.AccountMap"               , "ResGetAccountMap.AccountMap"}
                    };

            // コピー先取得
            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap output = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap();

            // コピー
            new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert.CopyValue().CopyTo(true, convertSetting, input, output);

            // The response table has three rows, Result, AccountMapType and AccountMap, while
            // request-only members such as User and FaxMapRequest have no row here.
            return output;
        }
    }
}
