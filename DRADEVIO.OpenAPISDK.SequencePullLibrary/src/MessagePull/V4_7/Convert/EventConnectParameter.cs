namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.Common;
    using DRADEVIO.OpenAPISDK.Common.Util;
    using DRADEVIO.OpenAPISDK.Common.Exceptions;

    internal class EventConnectParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// 【リクエスト】
        /// reqAppRES -> reqSDKIF
        /// </summary>
        /// <param name="input">RES message from App</param>
        /// <returns>IF parameter</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode","ReqConnect.Langcode"},
            };

            // A new request object is made on every call, so results are never shared between
            // callers.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
            
            CopyValue cValue = new CopyValue();
            // Only three members are named for the request: ApplicationRegistration,
            // DeviceInformation and Langcode. Unlike most request tables in this namespace, it has
            // no Session or User row.
            cValue.CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// 【レスポンス】
        /// resSDKIF(SDKResParameter) -> resAPP(APPResParameter)
        /// </summary>
        /// <param name="input">IF parameter</param>
        /// <returns>RES message to App</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS.ResConnect input)
        {
            // Change the initial value with the specification if necessary.
            string[,] copyArray = new string[,]
            {
                {"DevResExtConnect.Result","ResConnect.Result"},
                {"DevResExtConnect.Session","ResConnect.Session"},
            };

            DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtConnectNS.DevResExtConnect output
                        = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtConnectNS.DevResExtConnect();
            
            CopyValue cValue = new CopyValue();
            // True, with the output type DevResExtConnect in the first column; the reply names
            // only Result and Session, a [2,2] table.
            cValue.CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
