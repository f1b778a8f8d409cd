namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.Common;
    using DRADEVIO.OpenAPISDK.Common.Util;
    using DRADEVIO.OpenAPISDK.Common.Exceptions;

    internal class EventNotifyCustomDataParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EventNotifyCustomDataParameter()
        {
        }

        /// <summary>
        /// 【リクエスト】
        /// reqAppRES -> reqSDKIF
        /// </summary>
        /// <param name="input">RES message from App</param>
        /// <returns>IF parameter</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS.ReqNotifyCustomData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtNotifyCustomDataNS.DevReqExtNotifyCustomData input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevReqExtNotifyCustomData.ApplicationRegistration","ReqNotifyCustomData.ApplicationRegistration"},
                {"DevReqExtNotifyCustomData.DeviceInformation","ReqNotifyCustomData.DeviceInformation"},
                {"DevReqExtNotifyCustomData.Session","ReqNotifyCustomData.Session"},
                {"DevReqExtNotifyCustomData.User","ReqNotifyCustomData.User"},
                {"DevReqExtNotifyCustomData.CustomValue","ReqNotifyCustomData.CustomValue"},
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS.ReqNotifyCustomData output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS.ReqNotifyCustomData();
            
            CopyValue cValue = new CopyValue();
            // Five rows, a [5,2] array: CustomValue is the only member beyond the registration,
            // device, session and user members.
            cValue.CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// 【レスポンス】
        /// resSDKIF(SDKResParameter) -> resAPP(APPResParameter)
        /// </summary>
        /// <param name="input">IF parameter</param>
        /// <returns>RES message to App</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS.ResNotifyCustomData input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = {
                {"DevResExtNotifyCustomData.Result","ResNotifyCustomData.Result"}
                };
            
            // The response table above uses the shorthand array initializer, without new string[,]
            // and with no trailing comma. It is still a [1,2] array with Result as its only row,
            // the same shape the other tables produce.
            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData output
                        = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
            
            CopyValue cValue = new CopyValue();
            // True, with the output type DevResExtNotifyCustomData in the first column; a row
            // added to the table must keep that order.
            cValue.CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
