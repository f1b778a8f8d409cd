namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.Common;
    using DRADEVIO.OpenAPISDK.Common.Util;
    using DRADEVIO.OpenAPISDK.Common.Exceptions;

    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EventGetControlDataParameter()
        {
        }

        /// <summary>
        /// 【リクエスト】
        /// reqAppRES -> reqSDKIF
        /// </summary>
        /// <param name="input">RES message from App</param>
        /// <returns>IF parameter</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevReqExtGetControlData.ApplicationRegistration","ReqGetControlData.ApplicationRegistration"},
                {"DevReqExtGetControlData.DeviceInformation","ReqGetControlData.DeviceInformation"},
                {"DevReqExtGetControlData.Session","ReqGetControlData.Session"},
                {"DevReqExtGetControlData.User","ReqGetControlData.User"},
                {"DevReqExtGetControlData.ObtainCondition","ReqGetControlData.ObtainCondition"},
                {"DevReqExtGetControlData.Langcode","ReqGetControlData.Langcode"},
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS.ReqGetControlData output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS.ReqGetControlData();
            
            CopyValue cValue = new CopyValue();
            // Six rows, a [6,2] array: ObtainCondition and Langcode join the registration, device,
            // session and user members.
            cValue.CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// 【レスポンス】
        /// resSDKIF(SDKResParameter) -> resAPP(APPResParameter)
        /// </summary>
        /// <param name="input">IF parameter</param>
        /// <returns>RES message to App</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetControlDataNS.ResGetControlData input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevResExtGetControlData.Result","ResGetControlData.Result"},
                {"DevResExtGetControlData.SelectionData","ResGetControlData.SelectionData"},
            };

            // The reply table names Result and SelectionData, a [2,2] array.
            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData output
                        = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
            
            CopyValue cValue = new CopyValue();
            // True, with the output type DevResExtGetControlData in column 0 of each row, the
            // reverse of the request table above; new rows must follow the same order.
            cValue.CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
