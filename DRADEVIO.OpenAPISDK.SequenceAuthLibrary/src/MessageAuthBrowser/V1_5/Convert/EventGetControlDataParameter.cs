/*
 * Converts get-control-data messages for HTTP browser 1.5 between the device-side types and the
 * SDK interface types through two static methods. Each call builds its own name table and a fresh
 * target object, then lets CopyValue.CopyTo copy the listed members. The private constructor keeps
 * the class from being instantiated from outside.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    /// <summary>
    /// EventGetControlDataParameterコンバートクラス（HTTP Browser Version1.5.0対応）
    /// </summary>
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private EventGetControlDataParameter()
        {
        }

        /// <summary>
        /// 画面データ要求（DevReqExtGetControlData）をSDKIFに変換する
        /// </summary>
        /// <param name="input">画面データ要求(DevReqExtGetControlData）</param>
        /// <returns>画面データ要求(SDKIF)</returns>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // Four rows map request members; the left column uses the device request type name as
            // its prefix and the right column uses the SDK request type name, matching this
            // method's input and output.
            string[,] parameterTable = new string[4, 2]{  // HTTP Browser Version1.5.0対応
                {"DevReqExtGetControlData.ApplicationRegistration","ReqGetControlData.ApplicationRegistration"},
                {"DevReqExtGetControlData.DeviceInformation","ReqGetControlData.DeviceInformation"},
                {"DevReqExtGetControlData.ObtainCondition","ReqGetControlData.ObtainCondition"},
                {"DevReqExtGetControlData.Langcode","ReqGetControlData.Langcode"}
            };
            SequenceAuthLibrary.IF.ReqGetControlDataNS.ReqGetControlData child
                 = new SequenceAuthLibrary.IF.ReqGetControlDataNS.ReqGetControlData();
            CopyValue method = new CopyValue();
            // False goes with copying from the left-column type into the right-column type, which
            // is the direction of this method.
            method.CopyTo(false, parameterTable, input, child);
            return child;
        }

        /// <summary>
        /// 画面データ要求において、応答データ(DevResExtGetControlData）に型変更します。
        /// </summary>
        /// <param name="input">応答データ(SDKIF)(ResGetControlData）</param>
        /// <returns>応答データ(DevResExtGetControlData）</returns>
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
        // Only Result and SelectionData appear in the response table, in the same left-device,
        // right-SDK layout as the request table.
        string[,] parameterTable = new string[2, 2]{ // HTTP Browser Version1.5.0対応
                {"DevResExtGetControlData.Result","ResGetControlData.Result"},
                {"DevResExtGetControlData.SelectionData","ResGetControlData.SelectionData"}
            };
            MessageAuthBrowser1_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData child
                 = new MessageAuthBrowser1_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
            CopyValue method = new CopyValue();
            // True goes with the reverse direction: the SDK response named on the right fills the
            // device response named on the left.
            method.CopyTo(true, parameterTable, input, child);
            return child;
        }
    }
}
